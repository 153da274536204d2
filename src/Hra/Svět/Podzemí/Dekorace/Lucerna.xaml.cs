/*
 * Code-behind for the Lucerna user control; construction only builds its XAML-defined visuals.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí.Dekorace
{
    public partial class Lucerna : UserControl
    {
        public Lucerna()
        {
            InitializeComponent();
        }
    }
}
