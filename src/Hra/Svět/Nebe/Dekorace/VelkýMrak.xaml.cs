/*
 * User control whose code-behind only loads its XAML markup through InitializeComponent; it keeps
 * no fields and handles no events, so its appearance comes entirely from markup.
 */
namespace Draverix.Hra.Svět.Nebe.Dekorace {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interakční logika pro VelkýMrak.xaml
    /// </summary>
    public partial class VelkýMrak : System.Windows.Controls.UserControl {
        
        public VelkýMrak() {
            InitializeComponent();
        }
    }
}
