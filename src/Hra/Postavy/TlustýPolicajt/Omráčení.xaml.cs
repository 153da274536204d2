/*
 * A WPF user control whose code-behind does nothing beyond loading its XAML markup when
 * constructed.
 */
namespace Draverix.Hra.Postavy.TlustýPolicajt {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    /// <summary>
    /// Omráčení
    /// </summary>
    public partial class Omráčení : System.Windows.Controls.UserControl {
        
        public Omráčení() {
            // This populates the control from XAML, and until it runs the control has no visual
            // content.
            InitializeComponent();
        }
    }
}
