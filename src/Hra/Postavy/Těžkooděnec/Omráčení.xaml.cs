/*
 * Code-behind for a WPF user control whose only job is loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Těžkooděnec
{
    /// <summary>
    /// Interaction logic for Omráčení.xaml
    /// </summary>
    public partial class Omráčení : UserControl
    {
        public Omráčení()
        {
            // Named XAML fields are assigned by this call.
            InitializeComponent();
        }
    }
}
