/*
 * Code-behind for a WPF user control; all content comes from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class SvislýOkraj : UserControl
    {
        public SvislýOkraj()
        {
            InitializeComponent();
        }
    }
}
