using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    /// <summary>
    /// Interaction logic for PraváKlenba.xaml
    /// </summary>
    public partial class PraváKlenba : UserControl
    {
        public PraváKlenba()
        {
            // Builds the XAML content; named elements exist only after this.
            InitializeComponent();
        }
    }
}
