/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Písmeno_j : UserControl {
        public Písmeno_j() {
            InitializeComponent();
        }
    }
}
