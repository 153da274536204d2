/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Znak_tečka : UserControl {
        public Znak_tečka() {
            InitializeComponent();
        }
    }
}
