/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Písmeno_ž_v : UserControl {
        public Písmeno_ž_v() {
            InitializeComponent();
        }
    }
}
