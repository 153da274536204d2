/*
 * Code-behind for the Voda WPF user control; its constructor only builds the content declared in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace Draverix.Hra.Svět.Podzemí
{
    public partial class Voda : UserControl
    {
        public Voda()
        {
            InitializeComponent();
        }
    }
}
