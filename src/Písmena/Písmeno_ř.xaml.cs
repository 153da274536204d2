/*
 * A WPF user control that only loads its XAML-defined drawing when an instance is constructed.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Písmeno_ř
    /// </summary>
    public partial class Písmeno_ř : System.Windows.Controls.UserControl {
        
        public Písmeno_ř() {
            // This populates the control, and XAML-named fields stay null before this call.
            InitializeComponent();
        }
    }
}
