/*
 * Code-behind for a WPF user control that just loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    public partial class Strop : UserControl
    {
        public Strop()
        {
            InitializeComponent();
        }
    }
}
