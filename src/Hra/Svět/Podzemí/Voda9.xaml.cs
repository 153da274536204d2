/*
 * Code-behind for a WPF user control that only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class Voda9 : UserControl
    {
        public Voda9()
        {
            InitializeComponent();
        }
    }
}
