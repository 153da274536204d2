/*
 * Controls help screen that fills its labels from the window's language table and adds a one-item
 * menu along the bottom. It turns the cursor on while open, and choosing the close item turns it
 * off, disables the menu and raises Konec.
 */
using System.Windows.Controls;
using Draverix.Prvky;
using Draverix.Prvky.Menu;
using Draverix.Písmena;

namespace Draverix.Obrazovky
{
    public partial class OvládáníZákladní : UserControl
    {
        public delegate void Delegát();
        /// <summary>
        /// Raised when the player closes the screen, so the owner can remove it.
        /// </summary>
        public event Delegát Konec;

        public OvládáníZákladní(HlavníOkno okno)
        {
            InitializeComponent();

            ovládání.Obsah = okno.Jazyk["controls"];
            šipky.Obsah = okno.Jazyk["controls_darts"];
            pohyb.Obsah = okno.Jazyk["controls_move"];
            skok.Obsah = okno.Jazyk["controls_jump"];
            pauza.Obsah = okno.Jazyk["controls_pause"];
            this.menu.Obsah = okno.Jazyk["controls_menu"];

            // Menu
            Položka návrat = new Položka(okno.Jazyk["gameMenu_close"], 40);

            // The menu is a local variable captured by the click handler below.
            Prvky.Menu.Menu menu = new Prvky.Menu.Menu(okno, new Položka[] { návrat });
            návrat.Kliknuto += delegate()
                {
                    okno.Kurzor = false;
                    // The menu is disabled before Konec runs, so it stops reacting while the owner
                    // handles the close.
                    menu.ZrušitFunkčnost();

                    // Konec is null when nothing has subscribed, and this check prevents a
                    // NullReferenceException.
                    if (Konec != null)
                        Konec();
                };

            menu.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            // The menu spans three grid columns along the bottom of the screen.
            Grid.SetColumnSpan(menu, 3);
            vykreslení.Children.Add(menu);

            // Kurzor
            okno.Kurzor = true;
        }
    }
}
