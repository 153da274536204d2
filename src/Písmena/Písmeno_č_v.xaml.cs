/*
 * A WPF user control whose glyph visuals live in XAML and are instantiated by the constructor's
 * single call.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Písmeno_č_v
    /// </summary>
    public partial class Písmeno_č_v : System.Windows.Controls.UserControl {
        
        public Písmeno_č_v() {
            // This creates the elements declared in XAML, and without it nothing renders.
            InitializeComponent();
        }
    }
}
