/*
 * Plays a death screen as a sequence of timer ticks. Every 60 ms the timer advances fáze, and over
 * 20 ticks the control fades in. It then pauses until the player clicks or presses a key on the
 * main window. Input restarts the timer, and the ztmavnutí overlay darkens over 20 ticks before
 * Restart is raised and the prompt and background are cleared. The overlay then lightens over 20
 * more ticks, and the timer stops and raises Konec.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interakční logika pro Smrt.xaml
    /// </summary>
    public partial class Smrt : UserControl
    {
        private HlavníOkno okno;
        public event Delegát Restart;
        public event Delegát Konec;
        public delegate void Delegát();
        /// <summary>
        /// Tick counter that selects the current step. It also advances on the tick that pauses at
        /// 20, so the sequence resumes at 21.
        /// </summary>
        private int fáze;
        private System.Windows.Threading.DispatcherTimer časovač;

        public Smrt(HlavníOkno okno, bool konec)
        {
            this.InitializeComponent();
            this.okno = okno;
            this.zmáčkniText.Obsah = this.okno.Jazyk["pressKey"];
            this.konecHry.Obsah = this.okno.Jazyk["gameOver"];
            if (!konec)
            { 
                this.konec.Visibility = Visibility.Hidden;
            }
            this.fáze = 0;
            this.časovač = new System.Windows.Threading.DispatcherTimer();
            this.časovač.Interval = new TimeSpan(0, 0, 0, 0, 60);
            this.časovač.Tick += new EventHandler(DalšíFáze);
            this.časovač.Start();
        }

        private void DalšíFáze(Object source, EventArgs e)
        {
            if (fáze < 20)
            {
                this.Opacity += 0.05;
            }
            else if (fáze == 20)
            {
                this.časovač.Stop();
                this.zmáčkni.Visibility = Visibility.Visible;
                this.NapojitUdálosti();
            }
            else if (fáze <= 40)
            {
                this.ztmavnutí.Opacity += 0.05;
            }
            else if (fáze == 41)
            {
                // Raised after the overlay has gained 20 steps of 0.05 opacity and before it
                // starts fading back.
                if (Restart != null)
                {
                    Restart();
                }
                this.zmáčkni.Visibility = Visibility.Hidden;
                this.konec.Visibility = Visibility.Hidden;
                this.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            }
            else if (fáze <= 61)
            {
                this.ztmavnutí.Opacity -= 0.05;
            }
            else
            {
                this.časovač.Stop();
                if (Konec != null)
                {
                    Konec();
                }
            }
            this.fáze++;
        }

        private void Kliknuto(object sender, MouseEventArgs e)
        {
            KonecSmrti();
        }

        private void ZmáčknutaKlávesa(object sender, KeyEventArgs e)
        {
            // Pressing F11 does not dismiss the screen; any other key does.
            if (e.Key != Key.F11)
            { 
                KonecSmrti();
            }
        }

        private void KonecSmrti()
        {
            // Handlers are removed first, so further clicks or key presses cannot restart the
            // timer again partway through.
            this.OdpojitUdálosti();
            this.časovač.Start();
        }

        private void NapojitUdálosti()
        {
            this.okno.MouseDown += Kliknuto;
            this.okno.KeyDown += ZmáčknutaKlávesa;
        }

        public void OdpojitUdálosti()
        {
            this.okno.MouseDown -= Kliknuto;
            this.okno.KeyDown -= ZmáčknutaKlávesa;
        }
    }
}
