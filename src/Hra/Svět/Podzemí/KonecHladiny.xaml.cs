using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for KonecHladiny.xaml
    /// </summary>
    public partial class KonecHladiny : UserControl
    {
        public KonecHladiny()
        {
            // Builds the visual content from markup; without it nothing appears.
            InitializeComponent();
        }
    }
}
