/*
 * A WPF user control that draws one glyph from XAML, and its constructor only loads that markup.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Písmeno_c
    /// </summary>
    public partial class Písmeno_c : System.Windows.Controls.UserControl {
        
        public Písmeno_c() {
            // This loads the XAML content, so the glyph appears once this call has returned.
            InitializeComponent();
        }
    }
}
