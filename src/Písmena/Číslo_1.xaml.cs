using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Číslo_1.xaml
    /// </summary>
    public partial class Číslo_1 : UserControl
    {
        public Číslo_1()
        {
            // Builds the XAML content; without it the control is empty.
            InitializeComponent();
        }
    }
}
