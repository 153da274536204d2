using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Nebe
{
    /// <summary>
    /// Interaction logic for DoVěznice.xaml
    /// </summary>
    public partial class DoVěznice : UserControl
    {
        public DoVěznice()
        {
            // Loads the XAML markup; without this call nothing is displayed.
            InitializeComponent();
        }
    }
}
