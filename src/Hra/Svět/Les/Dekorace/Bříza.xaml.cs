using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Les.Dekorace
{
    /// <summary>
    /// Interaction logic for Bříza.xaml
    /// </summary>
    public partial class Bříza : UserControl
    {
        public Bříza()
        {
            // Builds the content declared in XAML; the control shows nothing otherwise.
            InitializeComponent();
        }
    }
}
