/*
 * Ladder whose rungs are styled rectangles stacked 16 pixels apart inside the vykreslení canvas.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Draverix.Hra.Svět.Věznice
{
    public partial class Žebřík : UserControl
    {
        public Žebřík(bool čtyři)
        {
            InitializeComponent();

            // Naplnění žebříku prvky
            byte počet = 3;
            // Three rungs start 8 pixels down at tops 8, 24 and 40, while four rungs start at 0
            // with tops 0, 16, 32 and 48.
            byte dole = 8;
            if (čtyři) { počet = 4; dole = 0; }

            for (byte i = 0; i < počet; i++)
            {
                Rectangle prvek = new Rectangle();
                // The rung style comes from this control's own resources.
                prvek.Style = (Style)this.Resources["horizontální"];
                Canvas.SetTop(prvek, i * 16 + dole);
                vykreslení.Children.Add(prvek);
            }
        }
    }
}
