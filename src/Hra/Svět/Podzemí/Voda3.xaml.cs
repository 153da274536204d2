using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for Voda3.xaml
    /// </summary>
    public partial class Voda3 : UserControl
    {
        public Voda3()
        {
            // Loads the XAML markup so the control has its visual tree.
            InitializeComponent();
        }
    }
}
