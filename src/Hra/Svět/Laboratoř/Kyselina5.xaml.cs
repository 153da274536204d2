using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for Kyselina5.xaml
    /// </summary>
    public partial class Kyselina5 : UserControl
    {
        public Kyselina5()
        {
            // Without this call the markup is never loaded and nothing renders.
            InitializeComponent();
        }
    }
}
