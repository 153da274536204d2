using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_w.xaml
    /// </summary>
    public partial class Písmeno_w : UserControl
    {
        public Písmeno_w()
        {
            // Loads the XAML markup so the control gets its visuals.
            InitializeComponent();
        }
    }
}
