/*
 * WPF user control built from its XAML markup; the code-behind only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Dynamické
{
    public partial class Fén : UserControl
    {
        public Fén()
        {
            InitializeComponent();
        }
    }
}
