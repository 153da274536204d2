/*
 * WPF user control whose visuals are loaded from XAML in the constructor.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice {
    public partial class MaláPraváZeď : UserControl {
        public MaláPraváZeď() {
            InitializeComponent();
        }
    }
}
