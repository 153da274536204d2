/*
 * Pairs with XAML markup to form an underground shaft decoration control; the constructor only
 * loads that markup into the instance.
 */
namespace Draverix.Hra.Svět.Podzemí.Dekorace {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interakční logika pro Šachta.xaml
    /// </summary>
    public partial class Šachta : System.Windows.Controls.UserControl {
        
        public Šachta() {
            // Creates the child elements declared in the XAML and wires them to this object; the
            // constructor adds nothing else.
            InitializeComponent();
        }
    }
}
