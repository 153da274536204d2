/*
 * Shows a fill whose color encodes a point value: Body converts points to a color from a fixed
 * table and applies it through Barva, which stores the color and repaints the barva element, while
 * reading Body maps the stored color back to points.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Dynamické
{
    /// <summary>
    /// Interakční logika pro Diamant.xaml
    /// </summary>
    public partial class Diamant : UserControl
    {
        private Color colorBarva;
        private Dictionary<int, Color> barvyBodů;

        public Diamant()
        {
            InitializeComponent();

            colorBarva = Colors.Transparent;

            // Only the keys 1, 2, 5, 10, 20 and 50 are valid, and each has its own color, so the
            // reverse lookup in Body matches at most one key.
            barvyBodů = new Dictionary<int, Color>();
            barvyBodů.Add(1, Color.FromArgb(238, 255, 152, 152));
            barvyBodů.Add(2, Color.FromArgb(238, 255, 238, 34));
            barvyBodů.Add(5, Color.FromArgb(238, 68, 110, 0));
            barvyBodů.Add(10, Color.FromArgb(238, 255, 34, 0));
            barvyBodů.Add(20, Color.FromArgb(238, 16, 152, 255));
            barvyBodů.Add(50, Color.FromArgb(238, 238, 238, 238));
        }

        public Color Barva
        {
            get
            {
                return colorBarva;
            }
            set
            {
                colorBarva = value;
                barva.Fill = new SolidColorBrush(value);
            }
        }

        /// <summary>
        /// Reading returns 0 when the color is in no entry, for example the initial Transparent.
        /// Writing a value outside the table, such as 3, is ignored and the color stays as it was.
        /// </summary>
        public int Body
        {
            get
            {
                foreach (var zapis in barvyBodů)
                {
                    if (colorBarva == zapis.Value)
                        return zapis.Key;
                }

                return 0;
            }
            set
            {
                if (barvyBodů.ContainsKey(value))
                    Barva = barvyBodů[value];
            }
        }
    }
}
