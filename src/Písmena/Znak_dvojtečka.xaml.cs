/*
 * A WPF user control that renders a symbol declared in XAML and has no logic beyond loading it.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Znak_dvojtečka
    /// </summary>
    public partial class Znak_dvojtečka : System.Windows.Controls.UserControl {
        
        public Znak_dvojtečka() {
            // This builds the symbol's elements from XAML for this instance.
            InitializeComponent();
        }
    }
}
