/*
 * Žebřík2 is a user control built purely from its XAML markup.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Žebřík2
    /// </summary>
    public partial class Žebřík2 : System.Windows.Controls.UserControl {
        
        public Žebřík2() {
            // Creates the markup's elements; omit it and nothing appears.
            InitializeComponent();
        }
    }
}
