/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice {
    public partial class StřechaPřed : UserControl {
        public StřechaPřed() {
            InitializeComponent();
        }
    }
}
