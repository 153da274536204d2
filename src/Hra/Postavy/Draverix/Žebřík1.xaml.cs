/*
 * Žebřík1 is a user control that only loads its XAML markup.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Žebřík1
    /// </summary>
    public partial class Žebřík1 : System.Windows.Controls.UserControl {
        
        public Žebřík1() {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }
}
