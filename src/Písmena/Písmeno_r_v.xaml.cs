using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_r_v.xaml
    /// </summary>
    public partial class Písmeno_r_v : UserControl
    {
        public Písmeno_r_v()
        {
            // Loads the XAML content; skipping it leaves an empty control.
            InitializeComponent();
        }
    }
}
