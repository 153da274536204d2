/*
 * Builds a prison exit sign whose arrow can be mirrored and which stands on a pillar of adjustable
 * height.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
    /// <summary>
    /// Interakční logika pro Exit.xaml
    /// </summary>
    public partial class Exit : UserControl
    {
        public Exit(bool směr = false, int sloupek = 0)
        {
            this.InitializeComponent();
            if (směr)
            {
                // Maps x to 56 − x, which mirrors the arrow while keeping it inside the same
                // 56-pixel width.
                this.šipka.RenderTransform = new MatrixTransform(-1, 0, 0, 1, 56, 0);
            }
            // The pillar is sloupek object heights tall; the default of 0 gives it no height.
            this.sloupek.Height = Obrazovky.Úroveň.výškaObjektuVpx * sloupek;
        }
    }
}
