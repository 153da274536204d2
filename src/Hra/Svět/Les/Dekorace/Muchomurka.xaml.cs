/*
 * Code-behind for a WPF user control drawn entirely by its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Les.Dekorace
{
    public partial class Muchomurka : UserControl
    {
        public Muchomurka()
        {
            InitializeComponent();
        }
    }
}
