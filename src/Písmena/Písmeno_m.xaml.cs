using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_m.xaml
    /// </summary>
    public partial class Písmeno_m : UserControl
    {
        public Písmeno_m()
        {
            // Loads the XAML markup; skipping it leaves the control blank.
            InitializeComponent();
        }
    }
}
