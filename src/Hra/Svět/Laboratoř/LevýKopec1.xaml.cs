/*
 * WPF user control; the constructor calls InitializeComponent, which builds its content from the
 * XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {

    /// <summary>
    /// LevýKopec1
    /// </summary>
    public partial class LevýKopec1 : UserControl {
        public LevýKopec1() {
            InitializeComponent();
        }
    }
}
