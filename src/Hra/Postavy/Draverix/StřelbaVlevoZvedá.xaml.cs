/*
 * A plain WPF user control whose appearance comes entirely from XAML, loaded once when each
 * instance is created.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// StřelbaVlevoZvedá
    /// </summary>
    public partial class StřelbaVlevoZvedá : System.Windows.Controls.UserControl {
        
        public StřelbaVlevoZvedá() {
            // This must run before any code touches the XAML-named elements, which are null until
            // then.
            InitializeComponent();
        }
    }
}
