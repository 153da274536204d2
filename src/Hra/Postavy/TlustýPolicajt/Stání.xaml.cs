/*
 * Builds the standing pose from XAML and, when vlevo is true, hides odznak and mirrors the whole
 * control horizontally.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.TlustýPolicajt
{
    /// <summary>
    /// Interaction logic for Stání.xaml
    /// </summary>
    public partial class Stání : UserControl
    {
        public Stání(bool vlevo = false)
        {
            InitializeComponent();
            if (vlevo)
            {
                this.odznak.Opacity = 0;
                // Maps x to 24 - x, so x=0 lands at 24 and x=24 at 0, keeping the flipped figure
                // in the same band.
                this.RenderTransform = new MatrixTransform(-1, 0, 0, 1, 24, 0);
            }
        }
    }
}
