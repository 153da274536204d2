/*
 * Serves as code-behind for a right-side grass control in the underground scene, doing nothing
 * beyond loading its XAML on construction.
 */
namespace Draverix.Hra.Svět.Podzemí {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interakční logika pro PraváTráva.xaml
    /// </summary>
    public partial class PraváTráva : System.Windows.Controls.UserControl {
        
        public PraváTráva() {
            // Instantiates the elements described in the XAML and assigns them to this control
            // before it can be displayed.
            InitializeComponent();
        }
    }
}
