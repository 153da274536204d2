/*
 * A volume setting adds a level indicator to the base setter's content and subscribes to its
 * value-change event; each change rescales the indicator and, if a player was given, replays it at
 * the new volume.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Prvky.Menu
{
    class Volume : Nastavovač
    {
        private Výška hlasitost;
        private MediaPlayer ukázka;

        public Volume(int max, int nastaveno, MediaPlayer ukázka = null, int velikost = 50)
            : base(velikost, max, nastaveno, Změna.Matematická) {

            this.ukázka = ukázka;
            hlasitost = new Výška();
            // The double cast avoids integer division; for example, nastaveno 5 and max 10 gives
            // 0.5.
            hlasitost.Nastavit((double)nastaveno / max);
            ZměnaHodnoty += Aktualizace;

            obsahNastavovače.Children.Add(hlasitost);
        }

        private void Aktualizace() {
            hlasitost.Nastavit((double)vybrané / max);
            if (ukázka != null) {
                // Rewinding first makes each change replay the sample from its beginning.
                ukázka.Position = new TimeSpan();
                ukázka.Volume = (double)vybrané / max;
                ukázka.Play();
            }
        }
    }
}
