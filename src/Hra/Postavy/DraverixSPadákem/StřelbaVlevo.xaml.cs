/*
 * WPF user control whose whole appearance is declared in XAML, with no added behaviour here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.DraverixSPadákem
{
    /// <summary>
    /// Interaction logic for StřelbaVlevo.xaml
    /// </summary>
    public partial class StřelbaVlevo : UserControl
    {
        public StřelbaVlevo()
        {
            // Parses and attaches the declared XAML content.
            InitializeComponent();
        }
    }
}
