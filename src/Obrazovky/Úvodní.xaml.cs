/*
 * Intro animation driven by a 50 ms DispatcherTimer. Each tick advances a phase counter, fades
 * labels in and out, and swaps between two sound tracks; the intro ends at phase 205, about ten
 * seconds in. Any key release except F11, or any mouse release on the window, skips straight to
 * the end. Ending detaches those handlers, stops the sound and raises KonecAnimace, whose handler
 * added in the constructor stops the timer and sets the window's opacity to 1.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Draverix.Obrazovky
{
    public partial class Úvodní : UserControl
    {
        public delegate void FázeAnimace();
        /// <summary>
        /// Tick counter; phase n is reached about n × 50 ms after the start.
        /// </summary>
        private int fáze;
        DispatcherTimer časovač;
        public event FázeAnimace KonecAnimace;
        private HlavníOkno okno;
        /// <summary>
        /// Created empty here so Konec can stop and close it even if the intro is skipped before
        /// the first tick loads a track.
        /// </summary>
        MediaPlayer přehrávač;
        /// <summary>
        /// Nastaví data potřebná k zobrazení okna
        /// </summary>
        public Úvodní(HlavníOkno okno)
        {
            InitializeComponent();
            this.okno = okno;
            this.uvádí.Obsah = this.okno.Jazyk["start_presents"];
            this.hlavníTitul.Obsah = this.okno.Jazyk["start_mainName"];
            this.podtitul.Obsah = this.okno.Jazyk["start_subName"];
            fáze = 0;
            časovač = new DispatcherTimer();
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
            časovač.Tick += new EventHandler(DalšíFáze);
            časovač.Start();
            this.okno.KeyUp += new KeyEventHandler(DoKonce);
            this.okno.MouseUp += new MouseButtonEventHandler(DoKonce);
            // Added before any other subscriber can be attached, so the Invoke in Konec always has
            // at least this handler.
            this.KonecAnimace += new FázeAnimace(() =>
            {
                časovač.Stop();
                this.okno.Opacity = 1;
            });
            přehrávač = new MediaPlayer();
        }

        private void DalšíFáze(Object source, EventArgs e)
        {
            fáze += 1;
            if (fáze == 1)
            {
                přehrávač = Prvky.Zvuk.Nahrávka("start1.mp3");
                přehrávač.Play();
            }
            else if (fáze > 10 && fáze <= 30)
            {
                // Phases 11–30 give 20 steps of 0.05, fading víčko from 0 to 1 over one second;
                // the later bands use the same one-second ramp.
                víčko.Opacity += 0.05;
            }
            else if (fáze > 30 && fáze <= 50)
            {
                uvádí.Opacity += 0.05;
            }
            else if (fáze > 70 && fáze <= 90)
            {
                víčko.Opacity -= 0.05;
                uvádí.Opacity -= 0.05;
            }
            // This is checked separately from the chain above because phases past 90 fall outside
            // all earlier bands. At phase 100, the track switch takes the place of that tick's
            // fade step.
            if (fáze == 100)
            {
                přehrávač.Stop();
                přehrávač.Close();
                přehrávač = Prvky.Zvuk.Nahrávka("start2.mp3");
                přehrávač.Play();
            }
            else if (fáze > 90 && fáze <= 110)
            {
                draverix.Opacity += 0.05;
            }
            else if (fáze > 180 && fáze <= 200)
            {
                draverix.Opacity -= 0.05;
            }
            else if (fáze == 205)
            {
                časovač.Stop();
                this.Konec();
            }
        }

        private void Konec()
        {
            // Removal works with a new delegate because delegates compare equal by target and
            // method. This stops a later key or click from calling Konec again.
            this.okno.KeyUp -= new KeyEventHandler(DoKonce);
            this.okno.MouseUp -= new MouseButtonEventHandler(DoKonce);
            this.Opacity = 0;
            přehrávač.Stop();
            přehrávač.Close();
            přehrávač = null;
            this.KonecAnimace.Invoke();
        }

        private void DoKonce(Object sender, EventArgs e)
        {
            // F11 key releases are ignored, so they do not skip the intro; every other key or
            // mouse release does.
            if (!(e is KeyEventArgs && ((KeyEventArgs)e).Key == Key.F11))
            {
                this.Konec();
            }
        }
    }
}
