/*
 * A glyph-drawing WPF user control with no logic, whose visuals come only from XAML loaded in the
 * constructor.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Písmeno_h
    /// </summary>
    public partial class Písmeno_h : System.Windows.Controls.UserControl {
        
        public Písmeno_h() {
            // This creates the XAML-declared shapes for this instance of the control.
            InitializeComponent();
        }
    }
}
