/*
 * Draws the left floor piece by scattering a random number of tiny black dots over a canvas, using
 * the main window's shared `Random`. This requires the application's main window to be a
 * `HlavníOkno`.
 */
namespace Draverix.Hra.Svět.Podzemí
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// Interakční logika pro LeváPodlaha.xaml
    /// </summary>
    public partial class LeváPodlaha : UserControl
    {
        public LeváPodlaha()
        {
            this.InitializeComponent();
            Random náhoda = (Application.Current.MainWindow as HlavníOkno).Náhoda;
            // The upper bound of `Next` is exclusive, so between 38 and 74 dots are drawn.
            int počet = náhoda.Next(38, 75);
            for (int i = 1; i <= počet; i++)
            {
                // Gives each dot a diameter in [0.7, 1.2).
                double velikost = (náhoda.NextDouble() / 2) + 0.7;
                double kraj = (náhoda.NextDouble() * 56);
                double okraj = (náhoda.NextDouble() * 29);
                // The two offsets skew the dots into a slanted band. For example, kraj 28 and
                // okraj 14.5 keep kraj at 28, and okraj becomes 14.5 + 40.5 − 14 = 41.
                kraj -= ((okraj - 14.5) / 2);
                okraj += 40.5 + ((kraj - 56) / 2);
                Ellipse díra = new Ellipse();
                díra.Width = díra.Height = velikost;
                díra.Fill = Brushes.Black;
                Canvas.SetLeft(díra, kraj);
                Canvas.SetTop(díra, okraj);
                plátno.Children.Add(díra);
            }
        }
    }
}
