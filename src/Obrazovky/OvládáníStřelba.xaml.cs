/*
 * Controls help screen showing the localized controls heading, an "Alt - " shooting line, and a
 * single close item in a Menu aligned to the bottom. Choosing close clears the window's Kurzor
 * flag, disables the menu's key handling and clicks, and raises Konec if anything has subscribed.
 */
using System.Windows;
using System.Windows.Controls;
using Draverix.Prvky.Menu;

namespace Draverix.Obrazovky
{
    public partial class OvládáníStřelba : UserControl
    {
        public delegate void Delegát();
        public event Delegát Konec;

        public OvládáníStřelba(HlavníOkno okno)
        {
            InitializeComponent();
            this.ovládání.Obsah = okno.Jazyk["controls"];
            this.střelba.Obsah = "Alt - " + okno.Jazyk["controls_shoot"];
            Položka zavřít = new Položka(okno.Jazyk["gameMenu_close"], 40);
            Prvky.Menu.Menu menu = new Prvky.Menu.Menu(okno, zavřít);
            zavřít.Kliknuto += new Položka.Kliknutí(() => {
                okno.Kurzor = false;
                menu.ZrušitFunkčnost();
                if (this.Konec != null)
                {
                    this.Konec();
                }
            });
            menu.VerticalAlignment = VerticalAlignment.Bottom;
            vykreslení.Children.Add(menu);
            okno.Kurzor = true;
        }
    }
}
