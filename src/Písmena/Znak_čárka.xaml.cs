using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Znak_čárka.xaml
    /// </summary>
    public partial class Znak_čárka : UserControl
    {
        public Znak_čárka()
        {
            // Loads the XAML markup; without it the control renders blank.
            InitializeComponent();
        }
    }
}
