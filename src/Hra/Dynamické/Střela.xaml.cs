using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Dynamické
{
    /// <summary>
    /// Interaction logic for Střela.xaml
    /// </summary>
    public partial class Střela : UserControl
    {
        public Střela()
        {
            // Loads the XAML markup; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
