using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
    /// <summary>
    /// Interaction logic for Lavička.xaml
    /// </summary>
    public partial class Lavička : UserControl
    {
        public Lavička()
        {
            // Loads the XAML markup; skipping it leaves the control blank.
            InitializeComponent();
        }
    }
}
