using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_š.xaml
    /// </summary>
    public partial class Písmeno_š : UserControl
    {
        public Písmeno_š()
        {
            // Loads the markup for the glyph before the control is shown.
            InitializeComponent();
        }
    }
}
