/*
 * WPF user control whose whole look comes from its XAML markup, with no added code logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Dynamické
{
    /// <summary>
    /// Interaction logic for Baterie.xaml
    /// </summary>
    public partial class Baterie : UserControl
    {
        public Baterie()
        {
            // Loads the XAML, so named elements from it exist only after this call.
            InitializeComponent();
        }
    }
}
