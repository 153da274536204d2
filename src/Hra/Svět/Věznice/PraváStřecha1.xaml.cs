/*
 * WPF user control; the constructor only builds its content from XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice {
    public partial class PraváStřecha1 : UserControl {
        public PraváStřecha1() {
            InitializeComponent();
        }
    }
}
