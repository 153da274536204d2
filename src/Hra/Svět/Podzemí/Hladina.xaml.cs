/*
 * Code-behind for a XAML user control; the constructor only loads its markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí {
    public partial class Hladina : UserControl {
        public Hladina() {
            InitializeComponent();
        }
    }
}
