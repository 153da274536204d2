/*
 * WPF user control whose sole logic is loading its XAML markup on construction.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Těžkooděnec {

    /// <summary>
    /// Běh3
    /// </summary>
    public partial class Běh3 : UserControl {
        public Běh3() {
            InitializeComponent();
        }
    }
}
