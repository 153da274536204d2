/*
 * Code-behind for a WPF user control whose content is fully described by its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Znak_otazník.xaml
    /// </summary>
    public partial class Znak_otazník : UserControl
    {
        public Znak_otazník()
        {
            // Named elements are null until this runs.
            InitializeComponent();
        }
    }
}
