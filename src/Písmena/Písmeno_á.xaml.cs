/*
 * WPF user control with no added code; its drawing is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_á.xaml
    /// </summary>
    public partial class Písmeno_á : UserControl
    {
        public Písmeno_á()
        {
            // Loads and connects the XAML element tree.
            InitializeComponent();
        }
    }
}
