/*
 * WPF user control with no code of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř.Dekorace {

    /// <summary>
    /// Zábradlí
    /// </summary>
    public partial class Zábradlí : UserControl {
        public Zábradlí() {
            InitializeComponent();
        }
    }
}
