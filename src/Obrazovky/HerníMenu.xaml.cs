/*
 * In-game pause menu built on the shared Menu control, whose six items trigger save, new game,
 * load, main menu, quit and close actions on the current Úroveň. Actions that abandon the game
 * first hide this menu and put a Potvrzení dialog into the level's visual tree. Confirming hands
 * control to HlavníOkno; declining removes the dialog and closes the menu. Closing always goes
 * through Skrýt, so the Menu's window key handler is detached before this control leaves the tree
 * and KonecMenu fires.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Draverix.Prvky.Menu;

namespace Draverix.Obrazovky
{
    public partial class HerníMenu : UserControl
    {
        public delegate void UdálostMenu();
        /// <summary>
        /// Raised by ZavřítMenu after this control has been removed from the level, and only when
        /// something has subscribed.
        /// </summary>
        public event UdálostMenu KonecMenu;
        HlavníOkno okno;
        Úroveň úroveň;
        Prvky.Menu.Menu herníMenu;

        public HerníMenu(HlavníOkno okno, Úroveň úroveň)
        {
            InitializeComponent();
            this.okno = okno;
            this.úroveň = úroveň;
            this.nadpis.Obsah = this.okno.Jazyk["gameMenu"];
            Položka uložit = new Položka(this.okno.Jazyk["gameMenu_saveGame"], 40);
            uložit.Kliknuto += new Položka.Kliknutí(this.UložitHru);
            Položka novaHra = new Položka(this.okno.Jazyk["mainMenu_newGame"], 40);
            novaHra.Kliknuto += new Položka.Kliknutí(this.NováHra);
            Položka načíst = new Položka(this.okno.Jazyk["mainMenu_loadGame"], 40);
            načíst.Kliknuto += new Položka.Kliknutí(this.NačístHru);
            Položka hlavníMenu = new Položka(this.okno.Jazyk["mainMenu"], 40);
            hlavníMenu.Kliknuto += new Položka.Kliknutí(this.HlavníMenu);
            Položka konec = new Položka(this.okno.Jazyk["mainMenu_quit"], 40);
            konec.Kliknuto += new Položka.Kliknutí(this.KonecHry);
            Položka zavřít = new Položka(this.okno.Jazyk["gameMenu_close"], 40);
            zavřít.Kliknuto += new Položka.Kliknutí(this.ZavřítMenu);
            // The argument order is the on-screen order and the Up/Down navigation order, so save
            // is the first item and starts highlighted.
            herníMenu = new Prvky.Menu.Menu(okno, uložit, novaHra, načíst, hlavníMenu, konec, zavřít);
            herníMenu.Margin = new Thickness(40, 105, 40, 35);
            herníMenu.HorizontalAlignment = HorizontalAlignment.Center;
            herníMenu.VerticalAlignment = VerticalAlignment.Top;
            vykreslení.Children.Add(herníMenu);
            // Paired with Skrýt, which sets Kurzor back to false.
            this.okno.Kurzor = true;
        }

        private void UložitHru()
        {
            // Closing first detaches the menu's key handling and raises KonecMenu before the level
            // saves.
            this.ZavřítMenu();
            this.úroveň.UložitHru();
        }

        private void NováHra()
        {
            // The menu is hidden rather than removed. It stays in the level's tree with keys and
            // clicks disabled until the dialog's Konec path calls ZavřítMenu.
            this.Skrýt();
            Potvrzení potvrzení = new Potvrzení(this.okno);
            this.úroveň.vykreslení.Children.Add(potvrzení);
            potvrzení.Ano += new Potvrzení.UdálostMenu(() => {
                // Level event handlers are detached before the window's content is cleared and a
                // new game starts.
                this.úroveň.OdpojitUdálosti();
                this.okno.vykreslení.Children.Clear();
                this.okno.NováHra(1, 0, 2, 0);
            });
            potvrzení.Konec += new Potvrzení.UdálostMenu(() =>
            {
                // Declining removes the dialog and then closes this menu entirely instead of
                // showing it again.
                this.úroveň.vykreslení.Children.Remove(potvrzení);
                this.ZavřítMenu();
            });
        }

        private void HlavníMenu()
        {
            this.Skrýt();
            Potvrzení potvrzení = new Potvrzení(this.okno);
            this.úroveň.vykreslení.Children.Add(potvrzení);
            potvrzení.Ano += new Potvrzení.UdálostMenu(() => {
                this.úroveň.OdpojitUdálosti();
                this.okno.HlavníMenu();
            });
            potvrzení.Konec += new Potvrzení.UdálostMenu(() =>
            {
                this.úroveň.vykreslení.Children.Remove(potvrzení);
                this.ZavřítMenu();
            });
        }

        private void NačístHru()
        {
            this.ZavřítMenu();
            this.úroveň.NačístHru();
        }

        private void KonecHry()
        {
            this.Skrýt();
            Potvrzení potvrzení = new Potvrzení(this.okno);
            this.úroveň.vykreslení.Children.Add(potvrzení);
            potvrzení.Ano += new Potvrzení.UdálostMenu(() => {
                this.úroveň.OdpojitUdálosti();
                this.okno.vykreslení.Children.Clear();
                this.okno.KonecHry();
            });
            potvrzení.Konec += new Potvrzení.UdálostMenu(() =>
            {
                this.úroveň.vykreslení.Children.Remove(potvrzení);
                this.ZavřítMenu();
            });
        }

        public void Skrýt()
        {
            this.herníMenu.ZrušitFunkčnost();
            this.okno.Kurzor = false;
            // Hiding only lowers opacity; the control remains in the tree until ZavřítMenu removes
            // it.
            this.Opacity = 0.001;
        }

        public void ZavřítMenu()
        {
            // Skrýt may already have run on the dialog path; running it again repeats the
            // unsubscribe and the flag changes.
            this.Skrýt();
            this.úroveň.vykreslení.Children.Remove(this);
            if (this.KonecMenu != null)
            {
                KonecMenu();
            }
        }
    }
}
