/*
 * WPF user control with no behavior of its own beyond loading XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class HladinaZa : UserControl {
        public HladinaZa() {
            InitializeComponent();
        }
    }
}
