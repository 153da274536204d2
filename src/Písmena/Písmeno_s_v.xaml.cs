/*
 * A WPF user control with no code-behind logic, which builds its XAML-declared visuals once per
 * instance at construction.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Písmeno_s_v
    /// </summary>
    public partial class Písmeno_s_v : System.Windows.Controls.UserControl {
        
        public Písmeno_s_v() {
            // This loads the markup, so each instance gets its own separate element tree.
            InitializeComponent();
        }
    }
}
