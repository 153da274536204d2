/*
 * WPF user control that only instantiates its XAML-defined elements when created.
 */
using System.Windows.Controls;

namespace Draverix.Písmena {

    /// <summary>
    /// Číslo_7
    /// </summary>
    public partial class Číslo_7 : UserControl {
        public Číslo_7() {
            InitializeComponent();
        }
    }
}
