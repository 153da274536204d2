/*
 * Code-behind for a WPF user control that only loads its XAML-defined visuals.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_f.xaml
    /// </summary>
    public partial class Písmeno_f : UserControl
    {
        public Písmeno_f()
        {
            // Elements declared in XAML exist after this.
            InitializeComponent();
        }
    }
}
