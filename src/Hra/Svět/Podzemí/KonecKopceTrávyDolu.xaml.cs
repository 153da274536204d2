/*
 * Code-behind for a XAML user control whose constructor only loads markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí {
    public partial class KonecKopceTrávyDolu : UserControl {
        public KonecKopceTrávyDolu() {
            InitializeComponent();
        }
    }
}
