/*
 * Code-behind for a user control whose look is defined wholly in XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř.Dekorace {

    /// <summary>
    /// Počítač
    /// </summary>
    public partial class Počítač : UserControl {
        public Počítač() {
            InitializeComponent();
        }
    }
}
