/*
 * Code-behind for a XAML user control; its constructor only calls InitializeComponent.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class Kyselina7 : UserControl {
        public Kyselina7() {
            InitializeComponent();
        }
    }
}
