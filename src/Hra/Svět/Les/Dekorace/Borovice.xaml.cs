using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Les.Dekorace
{
    /// <summary>
    /// Interaction logic for Borovice.xaml
    /// </summary>
    public partial class Borovice : UserControl
    {
        /// <summary>
        /// Only loads the XAML; Dekorace creates it for the "borovice" entry and places it.
        /// </summary>
        public Borovice()
        {
            InitializeComponent();
        }
    }
}
