/*
 * WPF user control; appearance comes entirely from XAML loaded in the constructor.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class DolníKonecŽebříku : UserControl {
        public DolníKonecŽebříku() {
            InitializeComponent();
        }
    }
}
