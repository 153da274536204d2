/*
 * A WPF user control holding XAML-defined graphics, with a constructor that does nothing except
 * load that markup.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Písmeno_p_v
    /// </summary>
    public partial class Písmeno_p_v : System.Windows.Controls.UserControl {
        
        public Písmeno_p_v() {
            // This builds the visual tree from XAML, and named elements are usable only
            // afterwards.
            InitializeComponent();
        }
    }
}
