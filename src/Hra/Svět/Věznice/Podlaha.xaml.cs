/*
 * Code-behind for a XAML user control; construction only loads the markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice {
    public partial class Podlaha : UserControl {
        public Podlaha() {
            InitializeComponent();
        }
    }
}
