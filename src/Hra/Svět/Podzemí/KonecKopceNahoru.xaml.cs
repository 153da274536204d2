/*
 * WPF user control whose constructor only loads the element tree from XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí {
    public partial class KonecKopceNahoru : UserControl {
        public KonecKopceNahoru() {
            InitializeComponent();
        }
    }
}
