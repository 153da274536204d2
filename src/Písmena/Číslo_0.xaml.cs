/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Číslo_0 : UserControl {
        public Číslo_0() {
            InitializeComponent();
        }
    }
}
