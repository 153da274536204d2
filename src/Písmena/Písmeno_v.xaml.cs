using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_v.xaml
    /// </summary>
    public partial class Písmeno_v : UserControl
    {
        public Písmeno_v()
        {
            // Loads the letter's XAML markup; without this call nothing is drawn.
            InitializeComponent();
        }
    }
}
