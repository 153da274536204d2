/*
 * WPF user control whose content is declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class Voda4 : UserControl
    {
        public Voda4()
        {
            InitializeComponent();
        }
    }
}
