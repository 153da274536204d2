/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace {
    public partial class SchodyNahoru : UserControl {
        public SchodyNahoru() {
            InitializeComponent();
        }
    }
}
