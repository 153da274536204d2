/*
 * Backs the LevýŠikmýOkraj user control, whose constructor just loads its XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class LevýŠikmýOkraj : UserControl
    {
        public LevýŠikmýOkraj()
        {
            InitializeComponent();
        }
    }
}
