using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Les.Dekorace
{
    /// <summary>
    /// Interaction logic for Hřib.xaml
    /// </summary>
    public partial class Hřib : UserControl
    {
        /// <summary>
        /// Only loads the XAML; Dekorace creates it for the "hřib" entry when před is set.
        /// </summary>
        public Hřib()
        {
            InitializeComponent();
        }
    }
}
