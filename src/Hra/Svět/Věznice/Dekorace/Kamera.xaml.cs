/*
 * Builds a camera decoration that can switch from its ceiling look to its wall look and can be
 * mirrored horizontally.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
    /// <summary>
    /// Logika pro Kamera.xaml
    /// </summary>
    public partial class Kamera : UserControl
    {
        public Kamera(bool směr = false,bool zeď=false)
        {
            InitializeComponent();
            // The wall variant shows the wall element and hides the ceiling one.
            if (zeď)
            {
                this.zeď.Opacity = 1;
                this.strop.Opacity = 0;
            }
            if (směr)
            {
                // Maps x to 56 - x, mirroring the control across x = 28 and keeping it in place.
                this.RenderTransform = new MatrixTransform(-1, 0,0,1,56,0);
            }
        }
    }
}
