/*
 * Code-behind for a XAML user control that only loads its markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class LeváKlenba1 : UserControl {
        public LeváKlenba1() {
            InitializeComponent();
        }
    }
}
