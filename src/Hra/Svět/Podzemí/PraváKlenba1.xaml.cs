/*
 * Code-behind for a WPF user control whose content lives in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class PraváKlenba1 : UserControl
    {
        public PraváKlenba1()
        {
            InitializeComponent();
        }
    }
}
