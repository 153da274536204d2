/*
 * Shows a key in one of seven colors and offers static helpers that map a key color to a localized
 * name and to a color value. Setting Barva stores the value and repaints two named XAML elements,
 * one with the base color and one with a darkened variant, so it needs InitializeComponent to have
 * run first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;

namespace Draverix.Hra.Dynamické
{
    /// <summary>
    /// Interaction logic for Klíč.xaml
    /// </summary>
    public partial class Klíč : UserControl
    {
        #region Typy

        /// <summary>Existující druhy barev klíčů</summary>
        public enum BarvyKlíčů { Šedý, Modrý, Zelený, Žlutý, Červený, Fialový, Oranžový }

        #endregion

        #region Proměnné

        /// <summary>
        /// Starts as Šedý (enum value 0); only the Barva setter changes it.
        /// </summary>
        private BarvyKlíčů barva;

        #endregion

        #region Konstruktory

        /// <summary>Vytvoří nový klíč.</summary>
        public Klíč()
        {
            InitializeComponent();
        }

        #endregion

        #region Vlastnosti

        /// <summary>Odpovídající barva klíče.</summary>
        public BarvyKlíčů Barva
        {
            get { return barva; }

            set
            {
                barva = value;
                // svBarva gets the base color and tmBarva the same color darkened, so both always
                // follow the stored value.
                svBarva.Color = KódBarvy(value);
                tmBarva.Color = KódBarvy(value, true);
            }
        }

        #endregion

        #region Metody

        /// <summary>Název odpovídající barvy klíče.</summary>
        public static string NázevBarvy(BarvyKlíčů barva, Jazyk jazyk)
        {
            // The localized template is expected to hold a %color% placeholder, which is replaced
            // by the localized name of the chosen color.
            string název = jazyk["game_key"];

            switch (barva)
            {
                case BarvyKlíčů.Šedý: return název.Replace("%color%", jazyk["game_grayKey"]);
                case BarvyKlíčů.Modrý: return název.Replace("%color%", jazyk["game_blueKey"]);
                case BarvyKlíčů.Zelený: return název.Replace("%color%", jazyk["game_greenKey"]);
                case BarvyKlíčů.Žlutý: return název.Replace("%color%", jazyk["game_yellowKey"]);
                case BarvyKlíčů.Červený: return název.Replace("%color%", jazyk["game_redKey"]);
                case BarvyKlíčů.Fialový: return název.Replace("%color%", jazyk["game_purpleKey"]);
                case BarvyKlíčů.Oranžový: return název.Replace("%color%", jazyk["game_orangeKey"]);
            }

            // Reached only for a value outside the seven named members, such as a cast integer;
            // the placeholder is then just removed.
            return název.Replace("%color%", string.Empty);
        }


        /// <summary>Barva klíče, případně ztmavená.</summary>
        public static Color KódBarvy(BarvyKlíčů barva, Boolean tmavá = false)
        {
            Color kód;

            switch (barva)
            {
                case BarvyKlíčů.Šedý: kód = Colors.Gray; break;
                case BarvyKlíčů.Modrý: kód = Color.FromRgb(70, 90, 255); break;
                case BarvyKlíčů.Zelený: kód = Color.FromRgb(50, 255, 50); break;
                case BarvyKlíčů.Žlutý: kód = Colors.Yellow; break;
                case BarvyKlíčů.Červený: kód = Color.FromRgb(255, 30, 30); break;
                case BarvyKlíčů.Fialový: kód = Color.FromRgb(255, 50, 255); break;
                case BarvyKlíčů.Oranžový: kód = Color.FromRgb(255, 128, 10); break;
                // Values outside the enum fall back to transparent.
                default: kód = Colors.Transparent; break;
            }

            // Each channel is divided by 1.5 and the byte cast truncates, e.g. blue (70, 90, 255)
            // becomes (46, 60, 170); FromRgb also makes the result fully opaque.
            return tmavá ? Color.FromRgb((byte)(kód.R / 1.5), (byte)(kód.G / 1.5), (byte)(kód.B / 1.5)) : kód;
        }

        #endregion
    }
}
