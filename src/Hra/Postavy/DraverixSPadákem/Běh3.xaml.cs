/*
 * WPF user control whose constructor only loads its XAML-defined visual content.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.DraverixSPadákem {
    public partial class Běh3 : UserControl {
        public Běh3() {
            InitializeComponent();
        }
    }
}
