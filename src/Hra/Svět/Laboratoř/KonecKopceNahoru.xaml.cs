/*
 * Code-behind for a XAML user control whose constructor only loads markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class KonecKopceNahoru : UserControl {
        public KonecKopceNahoru() {
            InitializeComponent();
        }
    }
}
