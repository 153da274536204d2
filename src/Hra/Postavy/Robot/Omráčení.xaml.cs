/*
 * Backs a WPF user control for the robot stun visual, adding no logic beyond loading the control's
 * markup when it is constructed.
 */
namespace Draverix.Hra.Postavy.Robot {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interakční logika pro Omráčení.xaml
    /// </summary>
    public partial class Omráčení : System.Windows.Controls.UserControl {
        
        public Omráčení() {
            // Builds the visual tree from the paired XAML; skipping this call leaves the control
            // empty and any named elements null.
            InitializeComponent();
        }
    }
}
