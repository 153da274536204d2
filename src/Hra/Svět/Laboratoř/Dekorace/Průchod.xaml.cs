/*
 * Builds a passage decoration whose two lights share one solid brush, coloured by the enum value
 * passed at construction, with blue as the default.
 */
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Laboratoř.Dekorace
{
    /// <summary>
    /// Interakční logika pro Průchod.xaml
    /// </summary>
    public partial class Průchod : UserControl
    {
        public enum Barvy { Modrá, Červená, Zelená }

        public Průchod(Barvy barva = Barvy.Modrá) {
            InitializeComponent();

            Color barvaSvětla = new Color();
            // Each of the three enum values maps to its own fixed RGB colour.
            switch (barva) {
                case Barvy.Modrá:
                    barvaSvětla = Color.FromRgb(34, 68, 255);
                    break;
                case Barvy.Červená:
                    barvaSvětla = Color.FromRgb(255, 34, 68);
                    break;
                case Barvy.Zelená:
                    barvaSvětla = Color.FromRgb(34, 255, 68);
                    break;
            }

            // One brush instance is assigned to both lights, so they always show the same colour.
            světlo1.Fill = světlo2.Fill = new SolidColorBrush(barvaSvětla);
        }
    }
}
