/*
 * WPF user control; the constructor's single call builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř {
    public partial class PravýKopec1 : UserControl {
        public PravýKopec1() {
            InitializeComponent();
        }
    }
}
