/*
 * Code-behind for a XAML user control whose constructor only loads markup.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {
    public partial class Písmeno_g_v : UserControl {
        public Písmeno_g_v() {
            InitializeComponent();
        }
    }
}
