/*
 * A settings screen that fades in, lets the user pick a language and a volume, then fades out and
 * hands control back to the main menu. One DispatcherTimer runs both fades, and the zobrazení flag
 * picks the direction. Saving does not apply values at once: it queues them on the Konec event,
 * which fires only at the end of the fade-out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Draverix.Prvky;
using Draverix.Prvky.Menu;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interakční logika pro Nastavení.xaml
    /// </summary>
    public partial class Nastavení {

        private delegate void dKonec();
        /// <summary>
        /// Raised once the fade-out reaches zero opacity. Only Uložit subscribes to it, so leaving
        /// through Zpět changes nothing.
        /// </summary>
        private event dKonec Konec;

        private Prvky.Menu.Menu menu;
        private HlavníOkno okno;
        /// <summary>
        /// True while fading in, false while fading out. Animace reads it on every tick.
        /// </summary>
        private bool zobrazení;
        private DispatcherTimer časovač;

        private Procházeč jazyk;
        private Volume hlasitost;
        
        public Nastavení(HlavníOkno okno) {

            // Načtení formu
            InitializeComponent();
            this.okno = okno;

            // Dynamicky měněný nadpis
            nadpis.Obsah = this.okno.Jazyk["mainMenu_settings"];

            Položka[] položky = new Položka[4];

            // Položka jazyku
            jazyk = new Procházeč(okno.Jazyk.SeznamJazyků.Values.Select(j => (object) j).ToList(), 50, okno.Jazyk.SeznamJazyků.Keys.IndexOf(okno.Jazyk.IdJazyka));
            položky[0] = jazyk;

            // Položka hlasitosti
            hlasitost = new Volume(10, (int)Math.Ceiling(this.okno.Volume * 10),Zvuk.Nahrávka("start2.mp3"), 50);
            položky[1]= hlasitost;

            // Tlačítko "uložit"
            položky[2] = new Položka(this.okno.Jazyk["buttonSave"], 50);
            položky[2].Kliknuto += Uložit;
            položky[2].Margin = new Thickness(0, 50, 0, 0);

            // Tlačítko "zpět"
            položky[3] = new Položka(this.okno.Jazyk["buttonBack"], 50);
            položky[3].Kliknuto += Zpět;
            
            // Sestavení menu
            menu = new Prvky.Menu.Menu(okno, položky);
            menu.HorizontalAlignment = HorizontalAlignment.Center;
            menu.Margin = new Thickness(30, 170, 30, 0);
            menu.MinWidth = 450;
            vykreslení.Children.Add(menu);

            // Zpřístupnění kurzoru
            this.okno.Kurzor = true;

            // Spuštění časovače pro animace
            this.Opacity = 0;
            zobrazení = true;
            časovač = new DispatcherTimer();
            // Ticks every 50 ms. At 0.05 per tick, the fade-in takes about 20 ticks, roughly one
            // second.
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
            časovač.Tick += Animace;
            časovač.Start();
        }

        /// <summary>
        /// Zavře obraz
        /// </summary>
        private void Zpět() {
            // The menu is switched off with ZrušitFunkčnost before the fade-out restarts the
            // timer.
            menu.ZrušitFunkčnost( );
            zobrazení = false;
            časovač.Start();
        }

        /// <summary>
        /// Zavře a uloží hodnoty
        /// </summary>
        private void Uložit() {
            Konec += ( ) => {
                // The selected index is mapped back to its language id through the same key list
                // used to build the chooser.
                okno.PřenastavitJazyk(okno.Jazyk.SeznamJazyků.Keys[jazyk.Vybrané()]);
                // The 0–10 step goes back to a fraction, so 7 becomes 0.7.
                okno.PřenastavitVolume(hlasitost.Vybrané() / 10.0);
            };
            // The values are applied only when the fade-out ends and Konec fires.
            Zpět();
        }

        /// <summary>
        /// Animace zobrazení a zavření formu
        /// </summary>
        private void Animace(object source, EventArgs e) {

            // Fade in
            if(zobrazení) {
                this.Opacity += 0.05;
                if(this.Opacity >= 1) {
                    zobrazení = false;
                    časovač.Stop();
                }

            // Fade out
            } else {
                // The fade-out steps by 0.20, so it ends in about five ticks, much faster than the
                // fade-in.
                this.Opacity -= 0.20;
                if(this.Opacity <= 0) {
                    časovač.Stop();

                    // Konec runs before HlavníMenu, so any new language and volume are already set
                    // when the main menu is called.
                    if(Konec != null)
                        Konec();

                    okno.vykreslení.Children.Remove(this);
                    okno.Kurzor = false;
                    okno.HlavníMenu();
                }
            }
        }
    }
}
