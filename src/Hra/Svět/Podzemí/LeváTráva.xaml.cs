using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for LeváTráva.xaml
    /// </summary>
    public partial class LeváTráva : UserControl
    {
        public LeváTráva()
        {
            // Creates the elements declared in XAML before first layout.
            InitializeComponent();
        }
    }
}
