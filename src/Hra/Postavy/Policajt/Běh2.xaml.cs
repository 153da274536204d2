/*
 * WPF user control that only loads its XAML-declared content when constructed.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Policajt {

    /// <summary>
    /// Běh2
    /// </summary>
    public partial class Běh2 : UserControl {
        public Běh2() {
            InitializeComponent();
        }
    }
}
