/*
 * Code-behind for a user control built entirely in XAML; the constructor only calls
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Těžkooděnec
{
    /// <summary>
    /// Interaction logic for Stání.xaml
    /// </summary>
    public partial class Stání : UserControl
    {
        public Stání()
        {
            InitializeComponent();
        }
    }
}
