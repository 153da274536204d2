/*
 * WPF user control whose constructor only builds the visual tree declared in its XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.DraverixSPadákem {

    /// <summary>
    /// Skok
    /// </summary>
    public partial class Skok : UserControl {
        public Skok() {
            InitializeComponent();
        }
    }
}
