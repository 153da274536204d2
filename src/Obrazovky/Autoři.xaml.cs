/*
 * Credits screen that fades in when it is created and fades out when the back item is clicked,
 * then returns to the main menu. One 50 ms timer drives both fades, and zobrazení picks the
 * direction. The constructor starts the timer for the fade-in, and Zpět restarts it for the
 * fade-out.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Draverix.Prvky;
using Draverix.Prvky.Menu;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interakční logika pro Autoři.xaml
    /// </summary>
    public partial class Autoři : UserControl
    {
        private Draverix.Prvky.Menu.Menu zpět;
        private HlavníOkno okno;
        private bool zobrazení; //true zobrazuje, false odstraňuje
        /// <summary>
        /// The same timer is reused for the fade-in and the fade-out.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer časovač;

        public Autoři(HlavníOkno okno)
        {
            this.InitializeComponent();
            this.okno = okno;
            this.nadpis.Obsah = this.okno.Jazyk["mainMenu_authors"];
            this.autoři.Texty(this.okno.Jazyk);
            Položka zpětP = new Položka(this.okno.Jazyk["buttonBack"], 50);
            zpětP.Kliknuto += Zpět;
            this.zpět = new Draverix.Prvky.Menu.Menu(okno, zpětP);
            this.zpět.Margin = new Thickness(0, 530, 0, 0);
            this.zpět.HorizontalAlignment = HorizontalAlignment.Center;
            this.vykreslení.Children.Add(this.zpět);
            this.okno.Kurzor = true;
            // Starting fully transparent lets the timer fade the screen in.
            this.Opacity = 0;
            this.zobrazení = true;
            this.časovač = new System.Windows.Threading.DispatcherTimer();
            // At +0.05 per 50 ms tick, the fade-in takes 20 ticks, about one second.
            this.časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
            this.časovač.Tick += Animace;
            this.časovač.Start();
            this.autoři.Start();
        }

        private void Zpět()
        {
            this.autoři.Stop();
            // Disabling the back menu keeps a second click from starting the fade-out again.
            this.zpět.ZrušitFunkčnost();
            this.zobrazení = false;
            this.časovač.Start();
        }

        private void Animace(Object source, EventArgs e)
        {
            if (this.zobrazení)
            {
                this.Opacity += 0.05;
                if (this.Opacity >= 1)
                { 
                    // Clearing the flag here means the next timer start, from Zpět, fades the
                    // screen out.
                    this.zobrazení = false;
                    this.časovač.Stop();
                }
            }
            else
            {
                // At −0.2 per tick, the fade-out takes five ticks, about 250 ms.
                this.Opacity -= 0.2;
                if (this.Opacity <= 0)
                {
                    this.časovač.Stop();
                    // The screen removes itself from the window's drawing panel, hides the cursor
                    // and shows the main menu.
                    this.okno.vykreslení.Children.Remove(this);
                    this.okno.Kurzor = false;
                    this.okno.HlavníMenu();
                }
            }
        }
    }
}
