/*
 * Code-behind for Písmeno_f_v that only calls InitializeComponent in its constructor; all
 * appearance comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_f_v.xaml
    /// </summary>
    public partial class Písmeno_f_v : UserControl
    {
        public Písmeno_f_v()
        {
            InitializeComponent();
        }
    }
}
