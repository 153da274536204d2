/*
 * Zatčen wraps XAML markup as a user control with no behaviour of its own.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Zatčen
    /// </summary>
    public partial class Zatčen : System.Windows.Controls.UserControl {
        
        public Zatčen() {
            // Creates the markup's elements at construction.
            InitializeComponent();
        }
    }
}
