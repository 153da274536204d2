/*
 * WPF user control whose content comes from its XAML, loaded in the constructor.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Nebe {

    /// <summary>
    /// Pozadí
    /// </summary>
    public partial class Pozadí : UserControl {
        public Pozadí() {
            InitializeComponent();
        }
    }
}
