/*
 * Builds this control from its XAML markup; the code adds no behavior.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Znak_šipkaVpravo : UserControl {
        public Znak_šipkaVpravo() {
            InitializeComponent();
        }
    }
}
