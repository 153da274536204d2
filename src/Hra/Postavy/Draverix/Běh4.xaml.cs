/*
 * A user control whose content lives in its XAML markup.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Běh4
    /// </summary>
    public partial class Běh4 : System.Windows.Controls.UserControl {
        
        public Běh4() {
            // Loads that markup; without it nothing shows.
            InitializeComponent();
        }
    }
}
