/*
 * Tráva is a user control built entirely from its XAML, which the constructor loads through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for Tráva.xaml
    /// </summary>
    public partial class Tráva : UserControl
    {
        public Tráva()
        {
            InitializeComponent();
        }
    }
}
