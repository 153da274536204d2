/*
 * WPF user control; its only code loads the visuals declared in XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace {
    public partial class Regál : UserControl {
        public Regál() {
            InitializeComponent();
        }
    }
}
