/*
 * WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Myslivec {
    public partial class Běh2Vpravo : UserControl {
        public Běh2Vpravo() {
            InitializeComponent();
        }
    }
}
