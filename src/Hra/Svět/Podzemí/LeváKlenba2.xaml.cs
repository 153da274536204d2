/*
 * Holds the code-behind of an underground left-arch user control, which only loads its
 * XAML-defined content when an instance is created.
 */
namespace Draverix.Hra.Svět.Podzemí {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interakční logika pro LeváKlenba2.xaml
    /// </summary>
    public partial class LeváKlenba2 : System.Windows.Controls.UserControl {
        
        public LeváKlenba2() {
            // Parses the associated markup and attaches the resulting elements, so the control
            // appears empty if this call is removed.
            InitializeComponent();
        }
    }
}
