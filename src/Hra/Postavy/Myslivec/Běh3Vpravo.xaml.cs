using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Myslivec
{
    /// <summary>
    /// Interaction logic for Běh3Vpravo.xaml
    /// </summary>
    public partial class Běh3Vpravo : UserControl
    {
        public Běh3Vpravo()
        {
            // Builds the elements from the XAML; removing it leaves nothing drawn.
            InitializeComponent();
        }
    }
}
