/*
 * A yes/no confirmation overlay built from the language table. A click raises Ano or Ne and then
 * closes. Closing switches off the menu and the cursor and raises Konec.
 */
using System.Windows;
using System.Windows.Controls;
using Draverix.Prvky.Menu;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interakční logika pro Potvrzení.xaml
    /// </summary>
    public partial class Potvrzení
    {
        public delegate void UdálostMenu();

        /// <summary>
        /// Ano and Ne fire only for their own button. Konec fires on every close, including calls
        /// to the public Zavřít from outside.
        /// </summary>
        public event UdálostMenu Ano;
        public event UdálostMenu Ne;
        public event UdálostMenu Konec;

        private HlavníOkno okno;
        private Prvky.Menu.Menu menu;

        public Potvrzení(HlavníOkno okno) {

            // Načtení formu
            InitializeComponent();
            this.okno = okno;

            // Nastavení textu otázky
            otázka.Obsah = this.okno.Jazyk["questionEndGame"];

            // Sestavení menu
            Položka menuAno = new Položka(this.okno.Jazyk["buttonYes"], 40);
            menuAno.Kliknuto += OdpovězenoAno;

            Položka menuNe = new Položka(this.okno.Jazyk["buttonNo"], 40);
            menuNe.Kliknuto += OdpovězenoNe;

            // The yes item comes first in the menu order, ahead of no.
            menu = new Prvky.Menu.Menu(okno, new[] { menuAno, menuNe });
            menu.Margin = new Thickness(30, 100, 30, 30);
            menu.HorizontalAlignment = HorizontalAlignment.Center;
            menu.VerticalAlignment = VerticalAlignment.Top;
            vykreslení.Children.Add(menu);

            // Zpřístupnění kurzoru
            this.okno.Kurzor = true;
        }

        /// <summary>
        /// Kliknuto na tlačítko ano
        /// </summary>
        private void OdpovězenoAno( ) {
            // The answer handler runs before Zavřít, so it executes while the menu is still active
            // and before Konec fires.
            if (Ano != null)
                Ano();
            Zavřít();
        }

        /// <summary>
        /// Kliknuto na tlačítko ne
        /// </summary>
        private void OdpovězenoNe() {
            if(Ne != null)
                Ne();
            Zavřít();
        }

        /// <summary>
        /// Zavře tento form
        /// </summary>
        public void Zavřít() {
            // Zavřít does not remove this control from the window. It only switches off the menu
            // and the cursor and then raises Konec.
            menu.ZrušitFunkčnost();
            okno.Kurzor = false;

            if(Konec != null)
                Konec();
        }
    }
}
