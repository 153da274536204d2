/*
 * Builds a ladder drawing by adding horizontal rungs, styled from the control's resources, to the
 * vykreslení canvas; the constructor flag chooses three rungs or four.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interakční logika pro Žebřík.xaml
    /// </summary>
    public partial class Žebřík : UserControl
    {
        public Žebřík(bool čtyři)
        {
            InitializeComponent();

            byte počet = 3;
            byte posun = 8;
            if (čtyři)
            {
                počet = 4;
                posun = 0;
            }    

            for (byte řádek = 0; řádek < počet; řádek++)
            {
                Path příčka = new Path();
                příčka.Style = (Style)Resources["horizontální"];
                // Rungs sit 16 apart: three rungs start at offset 8, giving tops 8, 24 and 40,
                // while four rungs give tops 0, 16, 32 and 48.
                Canvas.SetTop(příčka, řádek * 16 + posun);
                vykreslení.Children.Add(příčka);
            }
        }
    }
}
