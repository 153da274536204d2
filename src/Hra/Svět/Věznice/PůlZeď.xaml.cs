using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    /// <summary>
    /// Interaction logic for PůlZeď.xaml
    /// </summary>
    public partial class PůlZeď : UserControl
    {
        public PůlZeď()
        {
            // Loads the XAML markup so the control has its content.
            InitializeComponent();
        }
    }
}
