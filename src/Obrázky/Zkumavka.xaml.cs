/*
 * Backs the Zkumavka XAML element; its constructor loads the markup through InitializeComponent
 * and does nothing more.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Obrázky
{
    /// <summary>
    /// Interaction logic for Zkumavka.xaml
    /// </summary>
    public partial class Zkumavka : UserControl
    {
        public Zkumavka()
        {
            InitializeComponent();
        }
    }
}
