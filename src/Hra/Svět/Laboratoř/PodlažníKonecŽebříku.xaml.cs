/*
 * Code-behind for a WPF user control drawing a ladder's floor end in the laboratory scene;
 * construction only loads its markup.
 */
namespace Draverix.Hra.Svět.Laboratoř {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interakční logika pro PodlažníKonecŽebříku.xaml
    /// </summary>
    public partial class PodlažníKonecŽebříku : System.Windows.Controls.UserControl {
        
        public PodlažníKonecŽebříku() {
            // Loads the elements defined in the XAML into this instance, so it must run before
            // anything reads them.
            InitializeComponent();
        }
    }
}
