/*
 * WPF user control with no code beyond loading its XAML-defined content.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice {
    public partial class Nože : UserControl {
        public Nože() {
            InitializeComponent();
        }
    }
}
