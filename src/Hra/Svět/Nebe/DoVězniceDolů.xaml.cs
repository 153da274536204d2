/*
 * WPF user control whose code-behind only loads its XAML markup content.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Nebe {
    public partial class DoVězniceDolů : UserControl {
        public DoVězniceDolů() {
            InitializeComponent();
        }
    }
}
