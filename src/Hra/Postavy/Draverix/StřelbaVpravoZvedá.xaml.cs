/*
 * A plain user control; its visuals are declared in its XAML markup.
 */
namespace Draverix.Hra.Postavy.Draverix {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// StřelbaVpravoZvedá
    /// </summary>
    public partial class StřelbaVpravoZvedá : System.Windows.Controls.UserControl {
        
        public StřelbaVpravoZvedá() {
            // Builds those visuals when the control is created.
            InitializeComponent();
        }
    }
}
