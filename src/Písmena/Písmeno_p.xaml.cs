using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_p.xaml
    /// </summary>
    public partial class Písmeno_p : UserControl
    {
        public Písmeno_p()
        {
            // Must run first so the markup's shapes exist when displayed.
            InitializeComponent();
        }
    }
}
