/*
 * Code-behind that only loads the XAML markup defining this user control.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Medvěd {
    public partial class Stání : UserControl {
        public Stání() {
            InitializeComponent();
        }
    }
}
