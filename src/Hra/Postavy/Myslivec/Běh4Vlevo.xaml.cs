/*
 * WPF user control whose only code loads the visuals declared in XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Myslivec {
    public partial class Běh4Vlevo : UserControl {
        public Běh4Vlevo() {
            InitializeComponent();
        }
    }
}
