/*
 * Code-behind for a user control whose look is defined wholly in XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř.Dekorace {

    /// <summary>
    /// Pracoviště
    /// </summary>
    public partial class Pracoviště : UserControl {
        public Pracoviště() {
            InitializeComponent();
        }
    }
}
