/*
 * Draws an underground stone decoration that can be rotated.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Svět.Podzemí.Dekorace
{
    /// <summary>
    /// Interakční logika pro Kámen.xaml
    /// </summary>
    public partial class Kámen : UserControl
    {
        public Kámen(int úhel = 0)
        {
            this.InitializeComponent();
            // Rotates the control by úhel degrees around the point (28, 28); the default of 0
            // leaves it unrotated.
            this.RenderTransform = new RotateTransform(úhel, 28, 28);
        }
    }
}
