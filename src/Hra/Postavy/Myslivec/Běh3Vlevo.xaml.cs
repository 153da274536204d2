/*
 * WPF user control defined entirely by its XAML; the constructor just loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Myslivec
{
    /// <summary>
    /// Interaction logic for Běh3Vlevo.xaml
    /// </summary>
    public partial class Běh3Vlevo : UserControl
    {
        public Běh3Vlevo()
        {
            // Named elements become usable after this call.
            InitializeComponent();
        }
    }
}
