/*
 * Code-behind for PravýKopec2 that only runs InitializeComponent in its constructor, leaving all
 * content to its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for PravýKopec2.xaml
    /// </summary>
    public partial class PravýKopec2 : UserControl
    {
        public PravýKopec2()
        {
            InitializeComponent();
        }
    }
}
