/*
 * WPF user control built from XAML; the code-behind adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class VodorovnýOkraj : UserControl
    {
        public VodorovnýOkraj()
        {
            InitializeComponent();
        }
    }
}
