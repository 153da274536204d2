using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for LevýKopec1.xaml
    /// </summary>
    public partial class LevýKopec1 : UserControl
    {
        public LevýKopec1()
        {
            // Builds the XAML content; removing it leaves the control without visuals.
            InitializeComponent();
        }
    }
}
