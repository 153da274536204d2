/*
 * Backs the PravýKonecStropu user control, whose constructor just loads its XAML markup.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    public partial class PravýKonecStropu : UserControl
    {
        public PravýKonecStropu()
        {
            InitializeComponent();
        }
    }
}
