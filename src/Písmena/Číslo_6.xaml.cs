/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Číslo_6 : UserControl {
        public Číslo_6() {
            InitializeComponent();
        }
    }
}
