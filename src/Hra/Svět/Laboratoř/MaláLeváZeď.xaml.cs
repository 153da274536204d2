/*
 * Code-behind for the MaláLeváZeď user control; construction just loads its XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
    public partial class MaláLeváZeď : UserControl
    {
        public MaláLeváZeď()
        {
            InitializeComponent();
        }
    }
}
