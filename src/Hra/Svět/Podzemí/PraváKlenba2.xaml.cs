/*
 * WPF user control with content built solely from its XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí {
    public partial class PraváKlenba2 : UserControl {
        public PraváKlenba2() {
            InitializeComponent();
        }
    }
}
