/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí {
    public partial class LevýKopec2 : UserControl {
        public LevýKopec2() {
            InitializeComponent();
        }
    }
}
