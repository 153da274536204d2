using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Vězeň
{
    /// <summary>
    /// Interaction logic for Stání.xaml
    /// </summary>
    public partial class Stání : UserControl
    {
        public Stání()
        {
            // Loads the XAML markup; skipping it shows an empty control.
            InitializeComponent();
        }
    }
}
