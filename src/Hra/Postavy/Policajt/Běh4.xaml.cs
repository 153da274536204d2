/*
 * Distinct from the Běh4 in the Draverix namespace; its content comes from XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Policajt {

    /// <summary>
    /// Běh4
    /// </summary>
    public partial class Běh4 : UserControl {
        public Běh4() {
            InitializeComponent();
        }
    }
}
