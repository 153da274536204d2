using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    /// <summary>
    /// Interaction logic for Pozadí.xaml
    /// </summary>
    public partial class Pozadí : UserControl
    {
        public Pozadí()
        {
            // Creates the elements declared in XAML; without it nothing shows.
            InitializeComponent();
        }
    }
}
