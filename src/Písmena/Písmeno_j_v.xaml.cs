using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_j_v.xaml
    /// </summary>
    public partial class Písmeno_j_v : UserControl
    {
        public Písmeno_j_v()
        {
            // Builds the XAML-defined glyph visuals; without it nothing is drawn.
            InitializeComponent();
        }
    }
}
