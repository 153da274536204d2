using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Číslo_2.xaml
    /// </summary>
    public partial class Číslo_2 : UserControl
    {
        public Číslo_2()
        {
            // Loads the digit's XAML markup; without this call nothing is drawn.
            InitializeComponent();
        }
    }
}
