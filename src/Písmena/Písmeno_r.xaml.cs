using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_r.xaml
    /// </summary>
    public partial class Písmeno_r : UserControl
    {
        public Písmeno_r()
        {
            // Creates the XAML content; without this call the control is empty.
            InitializeComponent();
        }
    }
}
