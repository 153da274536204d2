using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Znak_šipkaVlevo.xaml
    /// </summary>
    public partial class Znak_šipkaVlevo : UserControl
    {
        public Znak_šipkaVlevo()
        {
            // Builds the arrow from its XAML; skipping this leaves the control empty.
            InitializeComponent();
        }
    }
}
