/*
 * Code-behind that only loads the XAML markup defining this user control.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.DraverixSPadákem {
    public partial class Žebřík2 : UserControl {
        public Žebřík2() {
            InitializeComponent();
        }
    }
}
