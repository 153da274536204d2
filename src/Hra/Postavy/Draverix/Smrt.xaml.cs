/*
 * User control Smrt adds no code beyond loading its XAML.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Smrt
    /// </summary>
    public partial class Smrt : System.Windows.Controls.UserControl {
        
        public Smrt() {
            // Must come before any use of the markup's elements.
            InitializeComponent();
        }
    }
}
