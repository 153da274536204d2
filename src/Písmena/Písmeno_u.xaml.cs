using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_u.xaml
    /// </summary>
    public partial class Písmeno_u : UserControl
    {
        public Písmeno_u()
        {
            // Creates the glyph from markup; nothing renders without this call.
            InitializeComponent();
        }
    }
}
