/*
 * Code-behind for the PraváZeď user control; construction only builds its XAML-declared visual
 * tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    public partial class PraváZeď : UserControl
    {
        public PraváZeď()
        {
            InitializeComponent();
        }
    }
}
