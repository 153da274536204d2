/*
 * Constructing this WPF user control just instantiates the elements its XAML declares.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Vězeň {

    /// <summary>
    /// Běh4
    /// </summary>
    public partial class Běh4 : UserControl {
        public Běh4() {
            InitializeComponent();
        }
    }
}
