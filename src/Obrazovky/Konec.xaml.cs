/*
 * Shows the closing screen with localized text and a finish tune, then closes the main window. A
 * 70 ms timer steps a phase counter that fades the screen in, holds it, fades it out and closes
 * the window. Any key press or mouse release on the window closes it at once. The constructor
 * wires both handlers to the window and starts the timer, so nothing else has to be called.
 */
using Draverix.Prvky;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interakční logika pro Konec.xaml
    /// </summary>
    public partial class Konec : UserControl
    {
        int fáze;
        System.Windows.Threading.DispatcherTimer časovač;
        HlavníOkno okno;
        MediaPlayer přehrávač;

        public Konec(HlavníOkno okno)
        {
            InitializeComponent();

            this.okno = okno;
            text.Obsah = this.okno.Jazyk["finish"];
            // These handlers sit on the window itself, so input anywhere in it ends the game.
            this.okno.KeyDown += KonecLojzika;
            this.okno.MouseUp += KonecLojzika;

            fáze = 0;
            časovač = new System.Windows.Threading.DispatcherTimer();
            // At 70 ms per tick, phase 60 comes about 4.2 s after the screen is built.
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 70);
            časovač.Tick += DalšíFáze;
            časovač.Start();

            přehrávač = Zvuk.Nahrávka("finish.mp3");
            přehrávač.Play();
        }

        private void DalšíFáze(object source, EventArgs e)
        {
            fáze++;

            // Phases 1–9 raise opacity by 0.1 each, and 10–49 hold it. Phases 50–59 lower it by
            // 0.1 each, and phase 60 closes the window.
            if (fáze < 10)
                Opacity += 0.1;
            else if (fáze >= 50 && fáze < 60)
                Opacity -= 0.1;
            else if (fáze == 60)
                okno.Close();
        }

        private void KonecLojzika(object sender, EventArgs e)
        {
            okno.Close();
        }
    }
}
