/*
 * Shows a screen listing five save slots and a back button, and reports the user's choice after a
 * fade animation. A single timer drives a phase counter: it fades the screen in, stops, and is
 * restarted by a click to fade out. After the fade-out it raises either Zpět or Vybráno with the
 * chosen slot number.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Draverix.Prvky.Menu;

namespace Draverix.Obrazovky
{
    public partial class UloženéHry : UserControl {
        public delegate void Prázdný();
        public event Prázdný Zpět;

        public delegate void ČísloPozice(int pozice);
        public event ČísloPozice Vybráno;
        /// <summary>
        /// Animation step counter, advanced by one on each timer tick in DalšíFáze and set to 20 by
        /// the click handlers.
        /// </summary>
        private int fáze;
        private System.Windows.Threading.DispatcherTimer časovač;
        private HlavníOkno okno;
        private Prvky.Menu.Menu menu;
        /// <summary>
        /// Chosen slot number from 1 to 5, or -1 for the back button; read when the phase reaches
        /// 35.
        /// </summary>
        private int pozice;
        
        public UloženéHry(HlavníOkno okno, string nadpis, bool prázdné = false)
        {
            InitializeComponent();
            this.okno = okno;
            fáze = 0;
            časovač = new System.Windows.Threading.DispatcherTimer();
            // Each phase lasts 70 ms, so the 19 fade-in steps take about 1.3 s.
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 70);
            časovač.Tick += DalšíFáze;
            časovač.Start();
            this.nadpis.Obsah = nadpis;
            var položky = new Položka[6];
            // Array index i maps to save slot i + 1; index 5 is reserved for the back button.
            for (int i = 0; i < 5; i++)
            {
                TextBlock t = new TextBlock();
                t.FontSize = 32;
                t.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 80));
                t.TextAlignment = TextAlignment.Center;

                if (this.okno.NastaveníHry.UloženáPozice(i + 1) == string.Empty) {
                    t.Text = this.okno.Jazyk["itemEmpty"];
                    t.FontStyle = System.Windows.FontStyles.Italic;
                } else {
                    t.Text = this.okno.NastaveníHry.UloženáPozice(i + 1);
                }

                položky[i] = new Položka(t, 40);

                // Empty slots get a click handler only when prázdné is true; otherwise they are
                // shown but do nothing.
                if (prázdné || this.okno.NastaveníHry.UloženáPozice(i + 1) != string.Empty) { 
                    // A per-iteration copy, so each lambda captures its own slot number instead of
                    // the shared loop variable.
                    int číslo = i + 1;
                    položky[i].Kliknuto += () => {
                        menu.ZrušitFunkčnost();
                        pozice = číslo;
                        // Jumping to 20 means the next tick is 21, which starts the fade-out even
                        // if the fade-in had not finished.
                        fáze = 20;
                        časovač.Start();
                    };
                }
            }
            položky[5] = new Položka(this.okno.Jazyk["buttonBack"], 45);
            položky[5].Margin = new System.Windows.Thickness(0, 35, 0, 0);
            položky[5].Kliknuto += () => {
                menu.ZrušitFunkčnost();
                pozice = -1;
                fáze = 20;
                časovač.Start();
            };
            
            menu = new Prvky.Menu.Menu(this.okno, položky);
            menu.Margin = new System.Windows.Thickness(0, 112, 0, 0);
            menu.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            menu.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            menu.MaxWidth = 800;
            vykreslení.Children.Add(menu);
            this.okno.Kurzor = true;
        }
        /// <summary>
        /// Phase trace: phases 1–19 add 0.05 opacity each, 20 stops the timer, 21–25 remove 0.2
        /// each, 26–34 idle, and 35 raises the event.
        /// </summary>
        private void DalšíFáze(object source, EventArgs e) {
            fáze++;
            if (fáze >= 0 && fáze < 20)
            {
                vykreslení.Opacity += 0.05;
            }
            else if (fáze == 20)
            {
                časovač.Stop();
            }
            else if (fáze >= 21 && fáze < 26)
            {
                vykreslení.Opacity -= 0.2;
                okno.Kurzor = false;
            }
            else if (fáze == 35)
            {
                časovač.Stop();
                if (pozice == -1)
                {
                    if (Zpět != null) Zpět();
                }
                else
                {
                    if (Vybráno != null) Vybráno(pozice);
                }
            }
        }
    }
}
