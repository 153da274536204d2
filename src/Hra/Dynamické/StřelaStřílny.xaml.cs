/*
 * A WPF user control with no logic of its own, which only builds its XAML-defined content when
 * constructed.
 */
namespace Draverix.Hra.Dynamické {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// StřelaStřílny
    /// </summary>
    public partial class StřelaStřílny : System.Windows.Controls.UserControl {
        
        public StřelaStřílny() {
            // Without this call the control shows nothing and its named XAML elements stay null.
            InitializeComponent();
        }
    }
}
