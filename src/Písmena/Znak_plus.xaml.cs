/*
 * A WPF user control whose symbol graphics are defined in XAML and loaded by the constructor.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Znak_plus
    /// </summary>
    public partial class Znak_plus : System.Windows.Controls.UserControl {
        
        public Znak_plus() {
            // This creates the XAML content, and the control renders empty without it.
            InitializeComponent();
        }
    }
}
