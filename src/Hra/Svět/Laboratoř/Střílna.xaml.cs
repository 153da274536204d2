/*
 * Code-behind that only loads the XAML markup defining this user control.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class Střílna : UserControl {
        public Střílna() {
            InitializeComponent();
        }
    }
}
