using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_o_v.xaml
    /// </summary>
    public partial class Písmeno_o_v : UserControl
    {
        public Písmeno_o_v()
        {
            // Builds the glyph's elements from XAML; the control is blank otherwise.
            InitializeComponent();
        }
    }
}
