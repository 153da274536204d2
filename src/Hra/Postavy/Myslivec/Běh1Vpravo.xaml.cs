/*
 * A WPF user control with no behaviour of its own, which only loads its XAML-defined visuals on
 * construction.
 */
namespace Draverix.Hra.Postavy.Myslivec {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    /// <summary>
    /// Běh1Vpravo
    /// </summary>
    public partial class Běh1Vpravo : System.Windows.Controls.UserControl {
        
        public Běh1Vpravo() {
            // This builds the element tree declared in XAML, and each new instance gets its own
            // copy.
            InitializeComponent();
        }
    }
}
