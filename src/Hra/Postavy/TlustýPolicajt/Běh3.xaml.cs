/*
 * Loads the XAML control, and when vlevo is true it hides odznak and mirrors the control
 * horizontally.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Postavy.TlustýPolicajt
{
    /// <summary>
    /// Interakční logika pro Běh3.xaml
    /// </summary>
    public partial class Běh3 : UserControl
    {
        public Běh3(bool vlevo = false)
        {
            InitializeComponent();

            if (vlevo)
            {
                odznak.Opacity = 0;
                // Maps x to 24 − x, so x=0 lands at 24 and x=24 at 0, flipping the control within
                // 24 units.
                RenderTransform = new MatrixTransform(-1, 0, 0, 1, 24, 0);
            }
        }
    }
}
