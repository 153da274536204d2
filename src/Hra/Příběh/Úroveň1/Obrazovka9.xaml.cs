/*
 * Story screen that shows the localized text for key story1_9. Start runs its animation together
 * with a narration track, Stop halts both, and Animováno reports whether either one is still busy.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;

namespace Draverix.Hra.Příběh.Úroveň1
{
    /// <summary>
    /// Interakční logika pro Obrazovka9.xaml
    /// </summary>
    public partial class Obrazovka9 : UserControl, Draverix.Obrázky.IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka9(Jazyk jazyk)
        {
            InitializeComponent();

            text.Obsah = jazyk["story1_9"];

            // A placeholder player lets Stop and Animováno work before Start has loaded the
            // narration.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            animace.Start();
            přehrávač = Zvuk.Nahrávka("story\\slide1_9.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            animace.Stop();
            přehrávač.Close();
        }

        public bool Animováno
        {
            get { return animace.Animováno || přehrávač.IsBuffering; }
        }
    }
}
