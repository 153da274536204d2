/*
 * Code-behind for a WPF user control that adds nothing beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Myslivec
{
    /// <summary>
    /// Interaction logic for Běh2Vlevo.xaml
    /// </summary>
    public partial class Běh2Vlevo : UserControl
    {
        public Běh2Vlevo()
        {
            // Builds the element tree defined in XAML.
            InitializeComponent();
        }
    }
}
