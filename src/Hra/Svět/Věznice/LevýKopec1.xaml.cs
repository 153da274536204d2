/*
 * Code-behind for a XAML user control that only loads its markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice {
    public partial class LevýKopec1 : UserControl {
        public LevýKopec1() {
            InitializeComponent();
        }
    }
}
