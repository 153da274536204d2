using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Draverix.Prvky.Menu;
using Menu = Draverix.Prvky.Menu.Menu;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interaction logic for HlavníMenu.xaml
    /// </summary>
    public partial class HlavníMenu : UserControl
    {
        private HlavníOkno okno;
        private int fáze;
        private DispatcherTimer časovač;
        private Menu hlavníMenu;
        public delegate void ZměnaAnimace();
        public event ZměnaAnimace KonecAnimace;
        /// <summary>
        /// Vytvoří novou instanci třídy HlavníMenu.
        /// </summary>
        /// <param name="okno">Hlavní okno.</param>
        public HlavníMenu(HlavníOkno okno)
        {
            InitializeComponent();
            this.okno = okno;
            fáze = 0;
            časovač = new DispatcherTimer();
            // One phase per 70 ms tick, so the fade-in (phases 10–29) starts at the 10th tick (700
            // ms) and lasts 1.4 s.
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 70);
            časovač.Tick += new EventHandler(DalšíFáze);
            časovač.Start();
            nadpis.Obsah = this.okno.Jazyk["mainMenu"];
            Položka novaH = new Položka(this.okno.Jazyk["mainMenu_newGame"], 45);
            novaH.Kliknuto += new Položka.Kliknutí(NováHra);
            Položka nacistH = new Položka(this.okno.Jazyk["mainMenu_loadGame"], 45);
            nacistH.Kliknuto += new Položka.Kliknutí(NačístHru);
            Položka nejlepsihrac = new Položka(this.okno.Jazyk["mainMenu_highScore"], 45);
            nejlepsihrac.Kliknuto += new Položka.Kliknutí(SíňSlávy);
            Položka nastaveni = new Položka(this.okno.Jazyk["mainMenu_settings"], 45);
            nastaveni.Kliknuto += new Položka.Kliknutí(Nastavení);
            Položka autori = new Položka(this.okno.Jazyk["mainMenu_authors"], 45);
            autori.Kliknuto += new Položka.Kliknutí(Autoři);
            Položka ukonceni = new Položka(this.okno.Jazyk["mainMenu_quit"], 45);
            ukonceni.Kliknuto += new Položka.Kliknutí(KonecHry);
            hlavníMenu = new Menu(okno, new Položka[] { novaH, nacistH, nejlepsihrac, nastaveni, autori, ukonceni });
            hlavníMenu.Margin = new Thickness(0, 120, 0, 0);
            hlavníMenu.HorizontalAlignment = HorizontalAlignment.Center;
            vykreslení.Children.Add(hlavníMenu);
            this.okno.Kurzor = true;
        }

        /// <summary>
        /// Posune obrazovku ve fázích do konečného stádia, které následně ukončí zobrazování obrazovky.
        /// </summary>
        private void DalšíFáze(Object source, EventArgs e)
        {
            fáze++;
            // Twenty steps of 0.05 raise Opacity by 1.0. Phase 30 parks the timer until KonecMenu
            // restarts it. Then phases 31–35 lower Opacity by 5 × 0.2 = 1.0, phases 36–44 only
            // wait, and phase 45 stops the timer and raises KonecAnimace.
            if (fáze >= 10 && fáze < 30)
                Opacity += 0.05;
            else if (fáze == 30)
            {
                časovač.Stop();
                return;
            }
            else if (fáze >= 31 && fáze < 36)
                Opacity -= 0.2;
            else if (fáze == 45)
            {
                časovač.Stop();
                // The event is null when nothing has subscribed.
                if (KonecAnimace != null)
                    KonecAnimace();
            }
        }
        /// <summary>
        /// Začne zdržovat obrazovku, aby se mohly vykonat ukončovací animace položek menu.
        /// </summary>
        private void KonecMenu()
        {
            // The next tick makes this 31, so the fade-out begins at once, even if an item is
            // clicked during the fade-in.
            fáze = 30;
            časovač.Start();
            hlavníMenu.ZrušitFunkčnost();
            // Multicast handlers run in subscription order. The action each item handler adds
            // before calling this method therefore runs first, and the screen removes itself
            // afterwards.
            KonecAnimace += delegate ()
            {
                okno.vykreslení.Children.Remove(this);
            };
            okno.Kurzor = false;
        }
        #region Položky menu
        /// <summary>
        /// Nastavuje akci Nová hra u položky menu.
        /// </summary>
        private void NováHra()
        {
            // Subscribed before KonecMenu so that, at phase 45, this action runs before the screen
            // is removed.
            KonecAnimace += delegate ()
            {
                okno.NováHra(1, 0, 2, 0);
            };
            KonecMenu();
        }
        /// <summary>
        /// Nastavuje akci Načíst hru u položky menu.
        /// </summary>
        private void NačístHru()
        {
            KonecAnimace += delegate ()
            {
                okno.NačístHru();
            };
            KonecMenu();
        }
        /// <summary>
        /// Nastavuje akci Síň slávy u položky menu.
        /// </summary>
        private void SíňSlávy()
        {
            KonecAnimace += delegate ()
            {
                okno.ZobrazitSíňSlávy();
            };
            KonecMenu();
        }
        /// <summary>
        /// Nastavuje akci Autoři u položky menu.
        /// </summary>
        private void Autoři()
        {
            KonecAnimace += delegate () { okno.Autoři(); };
            KonecMenu();
        }
        /// <summary>
        /// Nastavuje akci Nastavení u položky menu.
        /// </summary>
        private void Nastavení()
        {
            KonecAnimace += delegate () { okno.Nastavení(); };
            KonecMenu();
        }
        /// <summary>
        ///  Nastavuje akci Konec u položky menu.
        /// </summary>
        private void KonecHry()
        {
            KonecAnimace += delegate () { okno.KonecHry(); };
            KonecMenu();
        }
        #endregion
    }
}
