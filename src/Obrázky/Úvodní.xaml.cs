using System.Windows;
using System.Windows.Controls;

namespace Draverix.Obrázky
{
    /// <summary>
    /// Interaction logic for Úvodní.xaml
    /// </summary>
    public partial class Úvodní : UserControl
    {
        public Úvodní()
        {
            // Builds the visual tree from the XAML; omitting it leaves an empty control.
            InitializeComponent();
        }
    }
}
