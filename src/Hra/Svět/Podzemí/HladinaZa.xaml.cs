/*
 * HladinaZa's constructor loads its XAML markup through InitializeComponent; no state or further
 * behavior is defined here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for HladinaZa.xaml
    /// </summary>
    public partial class HladinaZa : UserControl
    {
        public HladinaZa()
        {
            InitializeComponent();
        }
    }
}
