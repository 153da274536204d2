/*
 * Code-behind for a WPF user control whose content and any resources come from XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Myslivec
{
    /// <summary>
    /// Interaction logic for StáníVpravo.xaml
    /// </summary>
    public partial class StáníVpravo : UserControl
    {
        public StáníVpravo()
        {
            // Instantiates the XAML-declared element tree.
            InitializeComponent();
        }
    }
}
