/*
 * Modal-style panel for typing a name, with Save and Storno menu items. The constructor shows the
 * cursor and starts a timer that fades the panel in. Once opaque, the timer stops and the text box
 * is focused. Save with non-empty text sets zadáno, then follows the same fade-out path as Storno.
 * When fully transparent, the panel removes itself from the window and hides the cursor. It then
 * raises Návrat with the text if zadáno is set, otherwise Zrušit.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Draverix.Obrázky;
using Draverix.Prvky.Menu;
using System.Windows.Threading;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Zadání názvu rozehrané bitvy i druhé základny
    /// </summary>
    public partial class ZadáníNázvu : UserControl
    {
        //povinné hodnoty
        Prvky.Menu.Menu menu;
        HlavníOkno okno;
        /// <summary>
        /// True while fading in, false while fading out; Animace picks its direction from this.
        /// </summary>
        bool zobrazení;
        /// <summary>
        /// One timer drives both fades; it is stopped between them and restarted by Storno.
        /// </summary>
        DispatcherTimer časovač;
        /// <summary>
        /// Set only by Uložit; decides whether the fade-out ends with Návrat or Zrušit.
        /// </summary>
        bool zadáno;
        public ZadáníNázvu(HlavníOkno okno, string text, string název = "")
        {
            InitializeComponent();
            this.text.Obsah = text;
            this.okno = okno;
            this.okno.Kurzor = true;
            // Reapplies the window's cursor style to the text box after every resize.
            SizeChanged += delegate { jméno.Style = this.okno.StylKurzoru; };
            Prvky.Menu.Položka uložit = new Prvky.Menu.Položka(this.okno.Jazyk["buttonSave"], 50);
            uložit.Kliknuto += Uložit;
            Prvky.Menu.Položka storno = new Prvky.Menu.Položka(this.okno.Jazyk["buttonStorno"], 50);
            storno.Kliknuto += Storno;
            menu = new Prvky.Menu.Menu(okno, new Prvky.Menu.Položka[] { uložit, storno });
            menu.Margin = new Thickness(0, 330, 0, 0);
            menu.HorizontalAlignment = HorizontalAlignment.Center;
            vykreslení.Children.Add(menu);
            // Starts nearly transparent; at +0.05 per 50 ms tick the fade-in takes about 19 ticks,
            // roughly one second.
            vykreslení.Opacity = 0.05;
            //zobrazení
            zobrazení = true;
            časovač = new DispatcherTimer();
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
            časovač.Tick += Animace;
            časovač.Start();
            jméno.Style = this.okno.StylKurzoru;
            // Up and Down pressed in the text box go to the menu's key handler; other keys stay
            // with the text box.
            jméno.KeyUp += delegate(object sender, KeyEventArgs e)
            {
                if (e.Key == Key.Up || e.Key == Key.Down) menu.ZmáčknutaKlávesa(sender, e);
            };
            // Prefills an optional default name, which the finished fade-in selects so typing
            // replaces it.
            jméno.Text = název;
        }
        
        void Uložit()
        {
            // An empty name is ignored: the panel stays open and no event is raised.
            if (jméno.Text != String.Empty)
            {
                zadáno = true;
                Storno();
            }
        }
        void Storno()
        {
            menu.ZrušitFunkčnost();
            zobrazení = false;
            // Restarts the timer in fade-out mode.
            časovač.Start();
        }
        void Animace(Object source, EventArgs e)
        {
            if (zobrazení)
            {
                vykreslení.Opacity += 0.05;
                if (vykreslení.Opacity >= 1)
                {
                    zobrazení = false;
                    časovač.Stop();
                    // Focus and select-all wait until the panel is fully visible.
                    jméno.Focus();
                    jméno.SelectAll();
                }
            }
            else
            {
                // Fade-out is faster: from opacity 1 it takes 5 ticks of 0.2, about 250 ms.
                vykreslení.Opacity -= 0.2;
                if (vykreslení.Opacity <= 0)
                {
                    časovač.Stop();
                    // The panel leaves the window before either event fires, so handlers run with
                    // it already gone.
                    okno.vykreslení.Children.Remove(this);
                    okno.Kurzor = false;
                    if (zadáno)
                    {
                        if (Návrat != null) Návrat(jméno.Text);
                    }
                    else
                    {
                        if (Zrušit != null) Zrušit();
                    }
                }
            }
        }
        /// <summary>
        /// Funkce volaná v případě zrušení zadávání názvu
        /// </summary>
        public delegate void Prázdný();
        /// <summary>
        /// Funkce volaná v případě zadání názvu
        /// </summary>
        /// <param name="jméno">Zadané jméno</param>
        public delegate void Jméno(string jméno);
        /// <summary>
        /// Událost volaná po kliknutí na položku storno
        /// </summary>
        public event Prázdný Zrušit;
        /// <summary>
        /// Událost volaná po kliknutí na položku save
        /// </summary>
        public event Jméno Návrat;
    }
}
