using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    /// <summary>
    /// Interaction logic for MaláLeváZeď.xaml
    /// </summary>
    public partial class MaláLeváZeď : UserControl
    {
        public MaláLeváZeď()
        {
            // Loads the XAML markup; removing it leaves an empty control.
            InitializeComponent();
        }
    }
}
