/*
 * A WPF user control that displays a XAML-defined symbol, loading that markup once in its
 * constructor.
 */
namespace Draverix.Písmena {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Znak_pomlčka
    /// </summary>
    public partial class Znak_pomlčka : System.Windows.Controls.UserControl {
        
        public Znak_pomlčka() {
            // This instantiates the elements declared in XAML before the control is shown.
            InitializeComponent();
        }
    }
}
