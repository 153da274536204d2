/*
 * Code-behind for a WPF user control defined wholly by its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    public partial class Písmeno_n_v : UserControl
    {
        public Písmeno_n_v()
        {
            InitializeComponent();
        }
    }
}
