/*
 * WPF user control; constructing it just loads its XAML-defined element tree.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace {
    public partial class Ventilace : UserControl {
        public Ventilace() {
            InitializeComponent();
        }
    }
}
