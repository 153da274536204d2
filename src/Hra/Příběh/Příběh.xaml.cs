/*
 * Shows the IAnimace slides chosen for a story number one at a time, fading each in and out with a
 * 50 ms DispatcherTimer. Start attaches input handlers to the host window, and Zobrazit shows
 * slide 0. DalšíFáze pauses after the fade-in until Další restarts it, then fades out and moves
 * on. After the last slide, Ukončit detaches the handlers, clears the display and raises Konec.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh
{
    /// <summary>
    /// Ukazuje snímky příběhu jeden po druhém. Číslo je úroveň (1 až 16), -1 je příběh zbraně
    /// a číslo za poslední úrovní je závěr hry.
    /// </summary>
    public partial class Příběh : UserControl
    {
        public delegate void KonecPříběhu();
        /// <summary>
        /// Raised after the last slide, or straight from Start when there are no slides, so
        /// subscribe before calling Start.
        /// </summary>
        public event KonecPříběhu Konec;
        /// <summary>
        /// Window whose KeyUp and MouseUp advance the slides; its Jazyk goes to every slide
        /// constructor.
        /// </summary>
        private HlavníOkno okno;
        private List<IAnimace> snímky;
        private int aktuální;
        /// <summary>
        /// Fade step of the current slide: 0 after Zobrazit, 1–10 fading in, 11 waiting for input,
        /// and 22 when the slide is done.
        /// </summary>
        private int fáze;
        private DispatcherTimer časovač;

        public Příběh(int číslo, HlavníOkno okno)
        {
            InitializeComponent();
            this.okno = okno;
            snímky = Snímky(číslo, okno.Jazyk);
            časovač = new DispatcherTimer();
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
            časovač.Tick += new EventHandler(DalšíFáze);
        }

        /// <summary>
        /// Ukáže první snímek; úroveň bez snímků skončí hned.
        /// </summary>
        public void Start()
        {
            if (snímky.Count == 0)
            {
                if (Konec != null)
                    Konec();
                return;
            }
            // Handlers are attached only when there are slides, so the empty case leaves nothing
            // for Ukončit to detach.
            okno.KeyUp += new KeyEventHandler(Další);
            okno.MouseUp += new MouseButtonEventHandler(Další);
            Zobrazit(0);
        }

        private void Zobrazit(int snímek)
        {
            aktuální = snímek;
            fáze = 0;
            zobrazení.Content = snímky[snímek];
            snímky[snímek].Start();
            časovač.Start();
        }

        /// <summary>
        /// Fáze 1–10 snímek zjasňují, ve fázi 11 se čeká na klávesu, fáze 12–21 snímek stmívají.
        /// </summary>
        private void DalšíFáze(Object source, EventArgs e)
        {
            fáze++;
            if (fáze <= 10)
                zobrazení.Opacity += 0.1;
            else if (fáze == 11)
                časovač.Stop();
            else if (fáze <= 21)
                zobrazení.Opacity -= 0.1;
            else
            {
                // Tick 22 ends the slide: its animation is stopped before the next slide is shown
                // or the story closes.
                časovač.Stop();
                snímky[aktuální].Stop();
                if (aktuální + 1 < snímky.Count)
                    Zobrazit(aktuální + 1);
                else
                    Ukončit();
            }
        }

        private void Další(Object sender, EventArgs e)
        {
            // Resumes only during the pause at phase 11 and while the slide's Animováno is false,
            // so input during a fade is ignored; releasing F11 never advances, but any other key
            // or mouse button does.
            if (fáze == 11 && !snímky[aktuální].Animováno && !(e is KeyEventArgs && ((KeyEventArgs)e).Key == Key.F11))
                časovač.Start();
        }

        private void Ukončit()
        {
            // Delegate equality compares target and method, so these new instances remove the
            // handlers added in Start.
            okno.KeyUp -= new KeyEventHandler(Další);
            okno.MouseUp -= new MouseButtonEventHandler(Další);
            zobrazení.Content = null;
            if (Konec != null)
                Konec();
        }

        /// <summary>
        /// Returns the slides for a story number in display order; unlisted numbers such as 0, 9,
        /// 11 and 13 give an empty list, which makes Start raise Konec at once.
        /// </summary>
        private static List<IAnimace> Snímky(int číslo, Prvky.Jazyk jazyk)
        {
            switch (číslo)
            {
                case -1: return new List<IAnimace> { new Zbraň.Obrazovka1(jazyk) };
                case 1:
                    return new List<IAnimace> { new Úroveň1.Obrazovka1(jazyk), new Úroveň1.Obrazovka2(jazyk), new Úroveň1.Obrazovka4(jazyk), new Úroveň1.Obrazovka5(jazyk),
                        new Úroveň1.Obrazovka6(jazyk), new Úroveň1.Obrazovka7(jazyk), new Úroveň1.Obrazovka9(jazyk), new Úroveň1.Obrazovka10(jazyk) };
                case 2: return new List<IAnimace> { new Úroveň2.Obrazovka1(jazyk) };
                case 3: return new List<IAnimace> { new Úroveň3.Obrazovka1(jazyk) };
                case 4: return new List<IAnimace> { new Úroveň4.Obrazovka1(jazyk) };
                case 5: return new List<IAnimace> { new Úroveň5.Obrazovka1(jazyk) };
                case 6: return new List<IAnimace> { new Úroveň6.Obrazovka1(jazyk) };
                case 7: return new List<IAnimace> { new Úroveň7.Obrazovka1(jazyk) };
                case 8: return new List<IAnimace> { new Úroveň8.Obrazovka1(jazyk) };
                case 10: return new List<IAnimace> { new Úroveň10.Obrazovka1(jazyk), new Úroveň10.Obrazovka2(jazyk) };
                case 12: return new List<IAnimace> { new Úroveň12.Obrazovka1(jazyk) };
                case 14: return new List<IAnimace> { new Úroveň14.Obrazovka1(jazyk), new Úroveň14.Obrazovka2(jazyk) };
                case 15: return new List<IAnimace> { new Úroveň15.Obrazovka1(jazyk), new Úroveň15.Obrazovka2(jazyk) };
                case 16: return new List<IAnimace> { new Úroveň16.Obrazovka1(jazyk) };
                // PosledníÚroveň + 1 must be a compile-time constant that differs from every other
                // case label, or the switch will not compile.
                case DataÚrovní.PosledníÚroveň + 1:
                    return new List<IAnimace> { new Závěr.Obrazovka1(jazyk), new Závěr.Obrazovka2(jazyk), new Závěr.Obrazovka3(jazyk), new Závěr.Obrazovka4(jazyk),
                        new Závěr.Obrazovka5(jazyk), new Závěr.Obrazovka6(jazyk), new Závěr.Obrazovka7(jazyk) };
                default: return new List<IAnimace>();
            }
        }
    }
}
