using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Les.Dekorace
{
    /// <summary>
    /// Interaction logic for Smrk.xaml
    /// </summary>
    public partial class Smrk : UserControl
    {
        /// <summary>
        /// Only loads the XAML; Dekorace creates it for "smrk" and sets its Canvas position.
        /// </summary>
        public Smrk()
        {
            InitializeComponent();
        }
    }
}
