using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_k.xaml
    /// </summary>
    public partial class Písmeno_k : UserControl
    {
        public Písmeno_k()
        {
            // Loads the markup that draws this glyph; without it nothing shows.
            InitializeComponent();
        }
    }
}
