using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for KonecTrávy.xaml
    /// </summary>
    public partial class KonecTrávy : UserControl
    {
        public KonecTrávy()
        {
            // Loads the XAML so the control has its declared content.
            InitializeComponent();
        }
    }
}
