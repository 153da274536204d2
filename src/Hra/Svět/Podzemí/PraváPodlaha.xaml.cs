/*
 * Scatters a random number of small black dots over a canvas, drawing from the main window's
 * shared Random. The dots are first placed in a 56 by 29 rectangle, which is then sheared into a
 * slanted band.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Draverix.Prvky;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interakční logika pro PraváPodlaha.xaml
    /// </summary>
    public partial class PraváPodlaha : UserControl
    {
        public PraváPodlaha() {
            InitializeComponent();
            Random rnd = ((HlavníOkno) Application.Current.MainWindow).Náhoda;

            // Přidání cest
            int cest = rnd.Next(26, 57);
            for (int i = 1; i <= cest; i++) {
                // Diameter ranges from 0.7 up to just under 1.2.
                double velikost = rnd.NextDouble() / 2 + 0.7;
                double zleva = rnd.NextDouble() * 56;
                double shora = rnd.NextDouble() * 29;

                // The shear goes in order: the shifted zleva feeds the shora change. For example,
                // zleva 0 and shora 29 give zleva −7.25 and shora 29 + 41.5 + 3.625 = 74.125.
                zleva -= (shora - 14.5) / 2;
                shora += 41.5 - zleva / 2;

                Ellipse cesta = new Ellipse();
                cesta.Width = cesta.Height = velikost;
                cesta.Fill = Brushes.Black;

                Canvas.SetLeft(cesta, zleva);
                Canvas.SetTop(cesta, shora);
                plátno.Children.Add(cesta);
            }
        }
    }
}
