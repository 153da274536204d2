/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Písmeno_i_v : UserControl {
        public Písmeno_i_v() {
            InitializeComponent();
        }
    }
}
