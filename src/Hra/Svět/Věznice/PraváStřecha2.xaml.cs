/*
 * Backs a WPF user control for a prison right-roof piece, with construction limited to loading the
 * visuals declared in its XAML.
 */
namespace Draverix.Hra.Svět.Věznice {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interakční logika pro PraváStřecha2.xaml
    /// </summary>
    public partial class PraváStřecha2 : System.Windows.Controls.UserControl {
        
        public PraváStřecha2() {
            // Loads the control's markup into this instance; any named elements remain null until
            // this call completes.
            InitializeComponent();
        }
    }
}
