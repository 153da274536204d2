using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_í.xaml
    /// </summary>
    public partial class Písmeno_í : UserControl
    {
        public Písmeno_í()
        {
            // Builds the elements declared in XAML; removing it shows nothing.
            InitializeComponent();
        }
    }
}
