/*
 * Light decoration whose šnůra element grows by šnůra object heights, with its top raised by the
 * same amount so the bottom edge stays put.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
    /// <summary>
    /// Interaction logic for Světlo.xaml
    /// </summary>
    public partial class Světlo : UserControl
    {
        public Světlo(int šnůra = 0)
        {
            InitializeComponent();
            this.šnůra.Height += šnůra * Obrazovky.Úroveň.výškaObjektuVpx;
            // With šnůra 2, the height and the upward shift both equal 2 * výškaObjektuVpx; 0
            // changes nothing.
            Canvas.SetTop(this.šnůra, Canvas.GetTop(this.šnůra) - šnůra * Obrazovky.Úroveň.výškaObjektuVpx);
        }
    }
}
