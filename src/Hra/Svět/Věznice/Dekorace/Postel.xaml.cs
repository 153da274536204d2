/*
 * Code-behind for a XAML user control; its constructor only calls InitializeComponent.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace {
    public partial class Postel : UserControl {
        public Postel() {
            InitializeComponent();
        }
    }
}
