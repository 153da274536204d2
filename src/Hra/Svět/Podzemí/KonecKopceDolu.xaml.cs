/*
 * WPF user control; all visuals come from XAML loaded at construction.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí {
    public partial class KonecKopceDolu : UserControl {
        public KonecKopceDolu() {
            InitializeComponent();
        }
    }
}
