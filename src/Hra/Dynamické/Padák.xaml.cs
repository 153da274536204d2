/*
 * Code-behind for a user control whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Dynamické
{
    public partial class Padák : UserControl
    {
        public Padák()
        {
            InitializeComponent();
        }
    }
}
