using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Dynamické
{
    /// <summary>
    /// Interaction logic for NábojStřílny.xaml
    /// </summary>
    public partial class NábojStřílny : UserControl
    {
        public NábojStřílny()
        {
            // Loads the markup for this control; without it nothing is drawn.
            InitializeComponent();
        }
    }
}
