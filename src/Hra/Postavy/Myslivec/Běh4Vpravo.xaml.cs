/*
 * WPF user control; its constructor only builds the XAML-declared element tree.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Myslivec {
    public partial class Běh4Vpravo : UserControl {
        public Běh4Vpravo() {
            InitializeComponent();
        }
    }
}
