/*
 * A WPF user control whose code-behind only loads the control's XAML content in its constructor.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Běh2
    /// </summary>
    public partial class Běh2 : System.Windows.Controls.UserControl {
        
        public Běh2() {
            // This fills the control with the elements declared in its XAML and wires up named
            // fields.
            InitializeComponent();
        }
    }
}
