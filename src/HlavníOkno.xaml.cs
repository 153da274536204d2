/*
 * Hosts the game's screens in the window's `vykreslení` panel, usually by clearing it and adding
 * the next screen, while the screens call this window's public methods to move between intro,
 * menu, hall of fame, settings and gameplay. The constructor loads the settings first, because the
 * language object is built from the stored language id. The settings object is the shared store
 * behind volume, language and the high-score table. Starting or loading a game queues the screen
 * change on the dispatcher and then starts the level at Background priority. F11 switches between
 * bordered and borderless maximized modes, and the cursor style follows that mode.
 */
namespace Draverix
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interakční logika pro HlavníOkno.xaml
    /// </summary>
    public partial class HlavníOkno : Window
    {
        /// <summary>
        /// Remembers the last value given to `Kurzor`, so the cursor style can be applied again
        /// whenever the window style changes.
        /// </summary>
        private bool zobrazeníKurzoru;

        private Draverix.Prvky.Jazyk jazyk;

        private Draverix.Prvky.Nastavení nastavení;

        private Random náhoda;

        public HlavníOkno()
        {
            this.InitializeComponent();
            náhoda = new Random();
            nastavení = new Draverix.Prvky.Nastavení();
            jazyk = new Draverix.Prvky.Jazyk(nastavení.Jazyk);
            // Stores the id that `Jazyk` reports rather than the value it was given, so the
            // settings keep whatever language was actually resolved.
            nastavení.Jazyk = jazyk.IdJazyka;
            var úvodní = new Draverix.Obrazovky.Úvodní(this);
            // Subscribed before the intro is shown, so the end of its animation always leads to
            // the main menu.
            úvodní.KonecAnimace += HlavníMenu;
            vykreslení.Children.Add(úvodní);
            // Sets the initial cursor style: the small cursor in a bordered window, or no cursor
            // in borderless mode.
            Kurzor = false;
        }

        public Draverix.Prvky.Jazyk Jazyk { get { return jazyk; } }

        public double Volume { get { return nastavení.Volume; } }

        /// <summary>
        /// Because of `as`, this returns null if the stored table is not a `Úspěch[]`.
        /// </summary>
        public object SíňSlávy { get { return nastavení.Žebříček as Draverix.Prvky.Úspěch[]; } }

        public void HlavníMenu()
        {
            vykreslení.Children.Clear();
            var menu = new Draverix.Obrazovky.HlavníMenu(this);
            vykreslení.Children.Add(menu);
        }

        #region metody pro obrazovky menu

        public void ZobrazitSíňSlávy()
        {
            vykreslení.Children.Clear();
            vykreslení.Children.Add(new Draverix.Obrazovky.SíňSlávy(this));
        }

        public void Autoři()
        {
            vykreslení.Children.Clear();
            vykreslení.Children.Add(new Draverix.Obrazovky.Autoři(this));
        }

        public void NačístHru()
        {
            vykreslení.Children.Clear();
            var obrazovka = new Draverix.Obrazovky.UloženéHry(this, Jazyk["mainMenu_loadGame"], false);
            vykreslení.Children.Add(obrazovka);

            obrazovka.Zpět += () => HlavníMenu();
            // The chosen slot number goes to `NahrátHru`, which falls back to the main menu when
            // that slot cannot be loaded.
            obrazovka.Vybráno += (číslo) => NahrátHru(číslo);
        }

        public void Nastavení()
        {
            vykreslení.Children.Clear();
            vykreslení.Children.Add(new Draverix.Obrazovky.Nastavení(this));
        }

        public void PřenastavitJazyk(string jazyk)
        {
            // Only reloads the language when the id changes, so picking the current language
            // leaves the settings untouched.
            if (jazyk != this.jazyk.IdJazyka)
            {
                this.jazyk = new Draverix.Prvky.Jazyk(jazyk);
                nastavení.Jazyk = this.jazyk.IdJazyka;
            }
        }

        public void PřenastavitVolume(double hlasitost)
        {
            if (hlasitost != Volume) nastavení.Volume = hlasitost;
        }

        #endregion metody pro obrazovky menu

        public void NováHra(int čísloÚrovně = 1, int body = 0, int životy = 2, int baterie = 0)
        {
            // Defaults start a fresh game at level 1 with 0 points, 2 lives and 0 battery, and
            // other values let a game continue at a later level.
            var hra = Draverix.Hra.DataÚrovní.Úroveň(čísloÚrovně, this, body, životy, baterie, true);
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                vykreslení.Children.Clear();
                vykreslení.Children.Add(hra);
            }));
            // The screen change above is queued at Normal priority, which runs ahead of this
            // Background-priority call. As a result, the level is already in the panel when
            // `Start` runs.
            this.Dispatcher.Invoke(new Action(() =>
            {
                if (hra is Draverix.Obrazovky.Úroveň) (hra as Draverix.Obrazovky.Úroveň).Start();
            }), System.Windows.Threading.DispatcherPriority.Background);
            
        }

        public void Zapsání(int úroveň, int body)
        {
            vykreslení.Children.Clear();
            // A provisional entry with an empty name checks whether the score qualifies, and only
            // a qualifying score asks for a name.
            if (nastavení.DoŽebříčku(new Draverix.Prvky.Úspěch(string.Empty, body, úroveň)))
            {
                var zapisovacíObrazovka = new Draverix.Obrazovky.ZadáníNázvu(this, Jazyk["highScore_enterName"], "");
                vykreslení.Children.Add(zapisovacíObrazovka);
                zapisovacíObrazovka.Návrat += (jméno) =>
                {
                    ZapsatDoSíně(new Draverix.Prvky.Úspěch(jméno, body, úroveň));
                    vykreslení.Children.Clear();
                    vykreslení.Children.Add(new Draverix.Obrazovky.SíňSlávy(this));
                };
                zapisovacíObrazovka.Zrušit += () =>
                {
                    vykreslení.Children.Add(new Draverix.Obrazovky.SíňSlávy(this));
                };
            }
            else vykreslení.Children.Add(new Draverix.Obrazovky.SíňSlávy(this));
        }

        /// <summary>
        /// Adds the ending screen without clearing the panel, so it appears over the current
        /// screen.
        /// </summary>
        public void KonecHry()
        {
            var konec = new Draverix.Obrazovky.Konec(this);
            vykreslení.Children.Add(konec);
        }

        private void ZmáčknutaKlávesa(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F11)
            {
                if (WindowStyle == System.Windows.WindowStyle.None)
                {
                    WindowStyle = System.Windows.WindowStyle.SingleBorderWindow;
                    ResizeMode = System.Windows.ResizeMode.CanResize;
                }
                else
                {
                    WindowStyle = System.Windows.WindowStyle.None;
                    ResizeMode = System.Windows.ResizeMode.CanMinimize;
                    // Hides the window, maximizes it and shows it again, so the maximized state is
                    // set after the border has been removed.
                    Hide();
                    WindowState = System.Windows.WindowState.Maximized;
                    Show();
                }
                // Assigning the property to itself runs its setter again, so the cursor style
                // matches the new window style.
                Kurzor = Kurzor;
            }
        }

        public bool Kurzor
        {
            get
            {
                return zobrazeníKurzoru;
            }
            set
            {
                zobrazeníKurzoru = value;
                // A bordered window always gets the small cursor. In borderless mode the flag
                // chooses between the large cursor and none.
                if (WindowStyle != System.Windows.WindowStyle.None) vykreslení.Style = (Style)this.Resources["malýKurzor"];
                else if (value) vykreslení.Style = (Style)this.Resources["velkýKurzor"];
                else vykreslení.Style = (Style)this.Resources["žádnýKurzor"];
            }
        }

        public Style StylKurzoru
        {
            get
            {
                if (WindowStyle != System.Windows.WindowStyle.None) return (Style)this.Resources["malýKurzor"];
                else return (Style)this.Resources["velkýKurzor"];
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // With Alt held, `SystemKey` holds the real key, and every Alt combination except
            // Alt+F4 and Alt+Tab is swallowed. The check is for Alt alone, so combinations such as
            // Ctrl+Alt pass through.
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey != Key.F4 && e.SystemKey != Key.Tab)
            {
                e.Handled = true;
                return; // odstraňuje chybičku borderless windows
            }
            else base.OnKeyDown(e);
        }

        public Random Náhoda { get { return náhoda; } }

        public void ZapsatDoSíně(object hráč)
        {
            nastavení.VložitÚspěch(hráč);
        }

        public Draverix.Prvky.Nastavení NastaveníHry
        {
            get
            {
                return nastavení;
            }
        }

        public void NahrátHru(int číslo)
        {
            vykreslení.Children.Clear();
            var hra = Draverix.Prvky.UloženáPozice.Načíst(číslo, this);
            // A null load result returns to the main menu instead of showing an empty panel.
            if (hra == null) HlavníMenu();
            else
            {
                var obrazovka = hra.Spustit(this);
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    vykreslení.Children.Clear();
                    vykreslení.Children.Add(obrazovka);
                }));
                this.Dispatcher.Invoke(new Action(() =>
                {
                    obrazovka.Start();
                }), System.Windows.Threading.DispatcherPriority.Background);
            }
        }
    }
}
