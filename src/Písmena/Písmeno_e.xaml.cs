/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Písmeno_e : UserControl {
        public Písmeno_e() {
            InitializeComponent();
        }
    }
}
