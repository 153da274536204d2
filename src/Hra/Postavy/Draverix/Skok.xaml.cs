/*
 * Code-behind for a WPF user control whose content is defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Draverix
{
    /// <summary>
    /// Interaction logic for Skok.xaml
    /// </summary>
    public partial class Skok : UserControl
    {
        public Skok()
        {
            // Loads the XAML-defined elements; named elements are null until this call returns.
            InitializeComponent();
        }
    }
}
