/*
 * Code-behind for a XAML user control; construction only loads the markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class Zeď : UserControl {
        public Zeď() {
            InitializeComponent();
        }
    }
}
