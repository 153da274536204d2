/*
 * Stání is a user control defined in XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Policajt {

    /// <summary>
    /// Stání
    /// </summary>
    public partial class Stání : UserControl {
        public Stání() {
            // Creates its elements.
            InitializeComponent();
        }
    }
}
