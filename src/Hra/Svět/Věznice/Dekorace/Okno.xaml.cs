/*
 * Code-behind for a WPF user control; the constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
    public partial class Okno : UserControl
    {
        public Okno()
        {
            InitializeComponent();
        }
    }
}
