/*
 * WPF user control; the constructor just builds its content from XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Medvěd {
    public partial class Běh2 : UserControl {
        public Běh2() {
            InitializeComponent();
        }
    }
}
