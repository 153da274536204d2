/*
 * Builds animated menu items for a WPF menu: a Položka shows text or any UI element between two
 * arrows, and a 50 ms DispatcherTimer drives both a side-to-side bounce of the arrows and their
 * fade in or out when the item is selected or deselected. Moving the mouse over an item selects
 * it. Releasing a mouse button, or calling Kliknout, raises Kliknuto while Kliknutelné is true.
 * Nastavovač extends the item with an integer from 0 to max, changed by left and right keys or by
 * clicking its side buttons, and it either stops at the ends or wraps around. Procházeč uses that
 * integer as an index into a list and redraws the current entry after every change.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Draverix.Prvky.Menu
{
    /// <summary>
    /// Interaction logic for Položka.xaml
    /// </summary>
    public partial class Položka : UserControl
    {
        public delegate void Kliknutí();
        public delegate void ZměnaOznačení();

        public event ZměnaOznačení Označení;
        public event ZměnaOznačení Odznačení;
        public event Kliknutí Kliknuto;

        /// <summary>
        /// One timer serves every animation. AnimaceŠipek stays subscribed for the item's whole
        /// life, while the fade handlers are swapped in and out, so the arrows keep bouncing as
        /// long as the timer runs.
        /// </summary>
        private DispatcherTimer časovač;
        private bool označeno;

        /// <summary>
        /// Defaultní kontrukor, který tvoří položku s prázdným obsahem.
        /// </summary>
        public Položka()
        {
            // This form leaves the content empty, leaves the arrow sizes as they are, and leaves
            // velikost at 0.
            InitializeComponent();
            označeno = false;
            časovač = new DispatcherTimer();
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
            časovač.Tick += new EventHandler(AnimaceŠipek);
            this.MouseMove += (object sender, MouseEventArgs e) => { Označit(); };
            this.MouseUp += (object sender, MouseButtonEventArgs e) => { if (Kliknuto != null && Kliknutelné) { Kliknuto(); } };

            odSebe = false;
            Kliknutelné = true;
        }

        public Položka(Object text = null, int velikost = 50)
        {
            InitializeComponent();
            označeno = false;

            // A null text leaves the content area empty. A UIElement is hosted as it is, and
            // anything else is shown through its ToString as DraverixText at size velikost.
            if (text != null)
            {
                if (text is UIElement)
                {
                    obsah.Children.Add((UIElement)text);
                }
                else
                {
                    Písmena.DraverixText písmenka = new Písmena.DraverixText();
                    písmenka.Obsah = text.ToString();
                    písmenka.Velikost = velikost;
                    obsah.Children.Add(písmenka);
                }
            }
            leváŠipka.Velikost = velikost;
            praváŠipka.Velikost = velikost;
            this.velikost = velikost;

            časovač = new DispatcherTimer();
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
            časovač.Tick += new EventHandler(AnimaceŠipek);
            this.MouseMove += (object sender, MouseEventArgs e) => { Označit(); };
            this.MouseUp += (object sender, MouseButtonEventArgs e) => { if (Kliknuto != null && Kliknutelné) { Kliknuto(); } };

            odSebe = false;
            Kliknutelné = true;
        }

        public bool Kliknutelné { get; set; }

        /// <summary>
        /// Označí položku.
        /// </summary>
        public void Označit()
        {
            if (!označeno)
            {
                označeno = true;
                if (Označení != null) { Označení(); }
                // Removing a freshly created delegate works because delegates compare equal by
                // target and method. Dropping the fade-out first stops the two fades from fighting
                // when the item is reselected during a fade-out.
                časovač.Tick -= new EventHandler(AnimaceOdznačení);
                časovač.Tick += new EventHandler(AnimaceOznačení);
                časovač.Start();
            }
        }

        /// <summary>
        /// Adds 0.1 per 50 ms tick, so a fade-in from 0 takes about ten ticks. It then unsubscribes
        /// itself but leaves the timer running for the arrow bounce.
        /// </summary>
        private void AnimaceOznačení(Object source, EventArgs e)
        {
            if (šipky.Opacity < 1)
            {
                šipky.Opacity += 0.1;
            }
            else
            {
                časovač.Tick -= new EventHandler(AnimaceOznačení);
            }
        }

        /// <summary>
        /// Zruší označení této položky.
        /// </summary>
        public void Odznačit()
        {
            if (označeno)
            {
                označeno = false;
                if (Odznačení != null) { Odznačení(); }
                // Opacity is reset to 1 so the fade-out always starts from full, even if the
                // fade-in had not finished. The timer is not started here, so the fade-out relies
                // on it still running from Označit.
                šipky.Opacity = 1;
                časovač.Tick -= new EventHandler(AnimaceOznačení);
                časovač.Tick += new EventHandler(AnimaceOdznačení);
            }
        }

        /// <summary>
        /// Subtracts 0.2 per tick, so from 1 it reaches about 0 in five ticks. Only this handler
        /// stops the timer, which also halts the arrow bounce until the next Označit.
        /// </summary>
        private void AnimaceOdznačení(Object source, EventArgs e)
        {
            if (šipky.Opacity > 0)
            {
                šipky.Opacity -= 0.2;
            }
            else
            {
                časovač.Stop();
                časovač.Tick -= new EventHandler(AnimaceOdznačení);
            }
        }

        private bool odSebe;

        /// <summary>
        /// Moves the left arrow's left margin between 0 and 10 in steps of 2 and copies it to the
        /// right arrow's right margin, so both arrows move symmetrically. odSebe flips at each end
        /// on a tick that moves nothing, giving the cycle 0, 2, …, 10, pause, 8, …, 0, pause:
        /// twelve ticks, or 600 ms.
        /// </summary>
        private void AnimaceŠipek(Object source, EventArgs e)
        {
            if (odSebe)
            {
                if (leváŠipka.Margin.Left <= 0)
                {
                    odSebe = false;
                }
                else
                {
                    leváŠipka.Margin = new Thickness(leváŠipka.Margin.Left - 2, 0, 0, 0);
                    praváŠipka.Margin = new Thickness(0, 0, leváŠipka.Margin.Left, 0);
                }
            }
            else
            {
                if (leváŠipka.Margin.Left >= 10)
                {
                    odSebe = true;
                }
                else
                {
                    leváŠipka.Margin = new Thickness(leváŠipka.Margin.Left + 2, 0, 0, 0);
                    praváŠipka.Margin = new Thickness(0, 0, leváŠipka.Margin.Left, 0);
                }
            }
        }

        public bool Označeno { get { return označeno; } }

        /// <summary>
        /// Raises the same click as the mouse-up handler and honours Kliknutelné in the same way.
        /// </summary>
        public void Kliknout()
        {
            if (Kliknuto != null && Kliknutelné)
            {
                Kliknuto();
            }
        }

        /// <summary>
        /// Hook for key input. The base item ignores all keys.
        /// </summary>
        public virtual void ZmáčknutaKlávesa(Key klávesa)
        {

        }

        protected int velikost;
    }

    class Nastavovač : Položka
    {
        /// <summary>
        /// Matematická stops at 0 and max and draws minus and plus buttons. Procházecí wraps around
        /// and draws angle brackets.
        /// </summary>
        public enum Změna { Matematická, Procházecí }

        public delegate void Prázdný();

        public event Prázdný ZměnaHodnoty;

        protected int max;
        protected int vybrané;

        private Změna změna;
        protected Grid obsahNastavovače;

        /// <summary>
        /// Creates no side buttons and leaves obsahNastavovače null, with max and vybrané at 0.
        /// </summary>
        public Nastavovač()
            : base()
        {
            změna = Změna.Procházecí;
            max = 0;
            vybrané = 0;
        }

        public Nastavovač(int velikost = 50, int max = 0, int vybrané = 0, Změna změna = Změna.Procházecí) : base(velikost: velikost)
        {
            this.změna = změna;

            Měnič levá = new Měnič((this.změna == Změna.Matematická ? '-' : '<'), velikost);
            levá.HorizontalAlignment = HorizontalAlignment.Left;
            levá.MouseUp += (object sender, MouseButtonEventArgs e) => { ZmáčknutaKlávesa(Key.Left); };
            this.obsah.Children.Add(levá);

            obsahNastavovače = new Grid();
            obsahNastavovače.HorizontalAlignment = HorizontalAlignment.Center;
            // Side margins equal to velikost keep the centred value away from the two side
            // buttons.
            obsahNastavovače.Margin = new Thickness(velikost, 0, velikost, 0);
            this.obsah.Children.Add(obsahNastavovače);

            Měnič pravá = new Měnič((this.změna == Změna.Matematická ? '+' : '>'), velikost);
            pravá.HorizontalAlignment = HorizontalAlignment.Right;
            pravá.MouseUp += (object sender, MouseButtonEventArgs e) => { ZmáčknutaKlávesa(Key.Right); };
            this.obsah.Children.Add(pravá);

            this.max = max;
            this.vybrané = vybrané;
        }

        public override void ZmáčknutaKlávesa(Key klávesa)
        {
            // In Matematická nothing happens at the bounds, and no event is raised. In Procházecí
            // with max 3, Left at 0 gives -1 and then 3, and Right at 3 gives 4 and then 0. With
            // max 0 the value stays 0, but ZměnaHodnoty still fires.
            if (klávesa == Key.Left || klávesa == Key.Subtract)
            {
                if (vybrané != 0 || změna == Změna.Procházecí)
                {
                    vybrané--;
                    if (vybrané < 0)
                    {
                        vybrané = max;
                    }
                    if (ZměnaHodnoty != null)
                    {
                        ZměnaHodnoty();
                    }
                }
            }
            else if (klávesa == Key.Right || klávesa == Key.Add)
            {
                if (vybrané != max || změna == Změna.Procházecí)
                {
                    vybrané++;
                    if (vybrané > max)
                    {
                        vybrané = 0;
                    }
                    if (ZměnaHodnoty != null)
                    {
                        ZměnaHodnoty();
                    }
                }
            }
        }

        public int Vybrané()
        {
            return vybrané;
        }
    }

    class Procházeč : Nastavovač
    {
        private IList<Object> položky;

        /// <summary>
        /// max is Count - 1, so vybrané indexes the list directly. vybrané must already be a valid
        /// index, because Aktualizovat reads it at once.
        /// </summary>
        public Procházeč(IList<Object> položky, int velikost = 50, int vybrané = 0)
            : base(velikost: velikost, max: položky.Count-1, vybrané: vybrané, změna: Změna.Procházecí)
        {
            this.položky = položky;
            Aktualizovat();
            // Subscribed after the first draw, so every later change of vybrané redraws the shown
            // entry.
            ZměnaHodnoty += () => { Aktualizovat(); };
        }

        private void Aktualizovat()
        {
            // Clearing first also detaches the UIElement shown before. A WPF element can have only
            // one parent, so it must be detached before it can be added again later.
            obsahNastavovače.Children.Clear();
            if (položky[vybrané] is UIElement)
            {
                obsahNastavovače.Children.Add((UIElement)(položky[vybrané]));
            }
            else
            {
                Písmena.DraverixText písmenka = new Písmena.DraverixText();
                písmenka.Obsah = položky[vybrané].ToString();
                písmenka.Velikost = velikost;
                obsahNastavovače.Children.Add(písmenka);
            }
        }
    }
}
