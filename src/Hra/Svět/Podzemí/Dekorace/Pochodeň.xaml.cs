using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí.Dekorace
{
    /// <summary>
    /// Interaction logic for Pochodeň.xaml
    /// </summary>
    public partial class Pochodeň : UserControl
    {
        public Pochodeň()
        {
            // Must precede any use of elements declared in the XAML.
            InitializeComponent();
        }
    }
}
