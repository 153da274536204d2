/*
 * Keyboard-navigable vertical list of Položka items that listens to the window's KeyDown. It
 * tracks the highlighted item's index, wraps Up/Down around the ends, clicks the highlighted item
 * on Return, and forwards other keys to it. Items report highlight changes through their Označení
 * event, and Přeoznačení lets the newly highlighted item replace the previous one. Until
 * ZrušitFunkčnost detaches the key handler and makes every item unclickable, each Menu instance
 * reacts to keys anywhere in the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Draverix.Prvky.Menu
{
    public partial class Menu : UserControl
    {
        /// <summary>
        /// Index of the highlighted item in zobrazeníPoložek, or -1 when none is recorded.
        /// </summary>
        int označeno;
        HlavníOkno okno;

        public Menu(HlavníOkno okno, params Položka[] položky)
        {
            this.InitializeComponent();
            this.označeno = -1;
            this.okno = okno;
            foreach (Položka p in položky)
            {
                this.PřidatPoložku(p);
            }

            this.okno.KeyDown += new KeyEventHandler(this.ZmáčknutaKlávesa);
        }

        public void PřidatPoložku(Položka položka)
        {
            this.zobrazeníPoložek.Children.Add(položka);
            položka.Označení += new Položka.ZměnaOznačení(this.Přeoznačení);
            // Only the first item added is highlighted automatically.
            if (this.zobrazeníPoložek.Children.Count == 1)
            {
                položka.Označit();
            }
        }

        private void Přeoznačení()
        {
            Int32 nověOznačeno = -1;
            // Example: označeno is 0 and item 2 reports a highlight. Item 0 is skipped as the old
            // index and unmarked, item 1 is unmarked, and item 2 becomes the new index. If several
            // new items are marked, the last one wins; if none is, the result is -1.
            for (Int32 i = 0; i < this.zobrazeníPoložek.Children.Count; i++)
            {
                if (i != this.označeno && (this.zobrazeníPoložek.Children[i] as Položka).Označeno != false)
                {
                    nověOznačeno = i;
                }
                else
                {
                    (this.zobrazeníPoložek.Children[i] as Položka).Odznačit();
                }
            }
            this.označeno = nověOznačeno;
        }

        public void ZmáčknutaKlávesa(Object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                Int32 o = this.označeno - 1;
                // Wraps from the first item to the last: with three items and označeno 0, o
                // becomes 2.
                if (o == -1)
                {
                    o = this.zobrazeníPoložek.Children.Count - 1;
                }
                (this.zobrazeníPoložek.Children[o] as Položka).Označit();
            }
            else if(e.Key == Key.Down)
            {
                Int32 o = this.označeno + 1;
                // Likewise wraps from the last item back to index 0.
                if (o == this.zobrazeníPoložek.Children.Count)
                {
                    o = 0;
                }
                (this.zobrazeníPoložek.Children[o] as Položka).Označit();
            }
            else if (e.Key == Key.Return)
            {
                (this.zobrazeníPoložek.Children[this.označeno] as Položka).Kliknout();
            }
            else
            {
                (this.zobrazeníPoložek.Children[this.označeno] as Položka).ZmáčknutaKlávesa(e.Key);
            }
        }

        public void ZrušitFunkčnost()
        {
            // A fresh delegate still removes the handler added in the constructor, since delegates
            // compare by target and method.
            this.okno.KeyDown -= new KeyEventHandler(this.ZmáčknutaKlávesa);
            foreach (Položka p in this.zobrazeníPoložek.Children)
            {
                p.Kliknutelné = false;
            }
        }
    }
}
