using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for LeváKlenba1.xaml
    /// </summary>
    public partial class LeváKlenba1 : UserControl
    {
        public LeváKlenba1()
        {
            // Without this the markup is not applied and the control is blank.
            InitializeComponent();
        }
    }
}
