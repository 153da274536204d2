/*
 * Fades this control in, plays a Příběh inside it, then fades out and raises Konec. A 60 ms
 * DispatcherTimer drives both fades, and the zobrazování flag selects the direction. While it is
 * true, each tick adds 0.0625 opacity, so a climb from 0 takes 16 ticks. At full opacity the timer
 * pauses and the story becomes Content. When the story's Konec fires, the content is cleared and
 * the timer resumes, now removing 0.1 per tick.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Draverix.Hra.Příběh.Úroveň1;
using Draverix.Hra;
using Draverix.Hra.Příběh;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interaction logic for Zbraň.xaml
    /// </summary>
    public partial class Zbraň : UserControl
    {
        private DispatcherTimer časovač;
        private bool zobrazování;
        private HlavníOkno okno;

        public delegate void Událost();
        public event Událost Konec;
        
        public Zbraň(HlavníOkno okno)
        {
            InitializeComponent();
            this.okno = okno;

            zobrazování = true;
            časovač = new DispatcherTimer();
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 60);
            časovač.Tick += new EventHandler(Animace);
            časovač.Start();
        }

        private void Animace(object sender, EventArgs e)
        {
            if(zobrazování)
            {
                if(Opacity >= 1)
                {
                    časovač.Stop();
                    zobrazování = false;

                    var příběh = new Příběh(-1, okno);
                    příběh.Konec += () =>
                    {
                        Content = null;
                        časovač.Start();
                    };
                    příběh.Start();

                    Content = příběh;
                }
                else
                    Opacity += 0.0625;
            }
            else
            {
                // The check uses <= so repeated 0.1 steps still end the fade if they overshoot 0.
                if (Opacity <= 0)
                {
                    časovač.Stop();

                    if (Konec != null)
                        Konec();
                }
                else
                    Opacity -= 0.1;
            }
        }
    }
}
