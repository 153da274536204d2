using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Myslivec
{
    /// <summary>
    /// Interaction logic for StáníVlevo.xaml
    /// </summary>
    public partial class StáníVlevo : UserControl
    {
        public StáníVlevo()
        {
            // Loads the XAML content; removing this leaves a blank control.
            InitializeComponent();
        }
    }
}
