/*
 * Draws an underground floor tile by scattering randomly sized and placed tiny black circles on
 * the canvas. It uses the main window's shared Random.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interakční logika pro Podlaha.xaml
    /// </summary>
    public partial class Podlaha : UserControl
    {
        public Podlaha()
        {
            this.InitializeComponent();
            Random náhoda = ((HlavníOkno)(Application.Current).MainWindow).Náhoda;
            // The upper bound is exclusive, so there are 34 to 66 pebbles.
            int počet = náhoda.Next(34, 67);
            for (int i = 1; i <= počet; i++)
            {
                double průměr = náhoda.NextDouble() / 2;
                // The diameter falls in the range [0.7, 1.2).
                průměr += 0.7;
                double left = náhoda.NextDouble() * 56;
                double top = náhoda.NextDouble() * 29;
                // This shears the band so it slants. At top 0, left moves right by 7.25; at top
                // 29, it moves left by 7.25; at top 20, it moves left by 2.75.
                left -= (top - 14.5) / 2;
                // The band is moved down so that pebbles lie between y 41 and 70.
                top += 41;
                Ellipse kámen = new Ellipse();
                kámen.Width = kámen.Height = průměr;
                kámen.Fill = Brushes.Black;
                Canvas.SetLeft(kámen, left);
                Canvas.SetTop(kámen, top);
                this.plátno.Children.Add(kámen);
            }

        }
    }
}
