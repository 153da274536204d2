/*
 * WPF user control with no logic here; everything displayed is declared in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Policajt
{
    /// <summary>
    /// Interaction logic for Omráčení.xaml
    /// </summary>
    public partial class Omráčení : UserControl
    {
        public Omráčení()
        {
            // Loads that markup when the control is constructed.
            InitializeComponent();
        }
    }
}
