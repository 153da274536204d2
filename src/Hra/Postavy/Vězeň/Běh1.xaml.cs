/*
 * Code-behind whose constructor only loads this control's XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Vězeň {

    /// <summary>
    /// Běh1
    /// </summary>
    public partial class Běh1 : UserControl {
        public Běh1() {
            InitializeComponent();
        }
    }
}
