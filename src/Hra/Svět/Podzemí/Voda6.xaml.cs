/*
 * Code-behind for Voda6 whose only job is calling InitializeComponent so that its XAML-defined
 * content gets built.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for Voda6.xaml
    /// </summary>
    public partial class Voda6 : UserControl
    {
        public Voda6()
        {
            InitializeComponent();
        }
    }
}
