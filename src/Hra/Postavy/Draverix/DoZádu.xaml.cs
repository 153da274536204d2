/*
 * Hosts the DoZádu XAML markup; the constructor only loads it through InitializeComponent and adds
 * no behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Draverix
{
    /// <summary>
    /// Interaction logic for DoZádu.xaml
    /// </summary>
    public partial class DoZádu : UserControl
    {
        public DoZádu()
        {
            InitializeComponent();
        }
    }
}
