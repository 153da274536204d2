using System.Windows;
using System.Windows.Controls;

namespace Draverix.Obrázky
{
    /// <summary>
    /// Interaction logic for Kladívko.xaml
    /// </summary>
    public partial class Kladívko : UserControl
    {
        public Kladívko()
        {
            // Loads the paired XAML; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
