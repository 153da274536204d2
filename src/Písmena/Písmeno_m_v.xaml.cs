/*
 * A WPF user control whose content is declared wholly in XAML and built when each instance is
 * constructed.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Písmeno_m_v
    /// </summary>
    public partial class Písmeno_m_v : System.Windows.Controls.UserControl {
        
        public Písmeno_m_v() {
            // This loads the XAML content, and skipping it would leave an empty control.
            InitializeComponent();
        }
    }
}
