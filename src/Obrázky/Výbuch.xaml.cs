/*
 * Code-behind for a XAML user control; the constructor only loads its markup.
 */
using System.Windows.Controls;

namespace Draverix.Obrázky {
    public partial class Výbuch : UserControl {
        public Výbuch() {
            InitializeComponent();
        }
    }
}
