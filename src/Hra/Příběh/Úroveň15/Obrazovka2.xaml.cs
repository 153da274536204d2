/*
 * Shows slide two of level fifteen's story, with localized text and narration, driven by the
 * IAnimace start, stop and busy calls.
 */
using Draverix.Obrázky;
using Draverix.Prvky;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Příběh.Úroveň15
{
    /// <summary>
    /// Interakční logika pro Obrazovka2.xaml
    /// </summary>
    public partial class Obrazovka2 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka2(Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["story15_2"];

            // This gives Stop and Animováno a player to act on before Start has run.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            // Every Start creates a new player for the recording, replacing the stored one.
            přehrávač = Zvuk.Nahrávka("story\\slide15_2.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        /// <summary>
        /// This is true while the recording is buffering, not for the whole time it plays.
        /// </summary>
        public bool Animováno { get { return přehrávač.IsBuffering; } }
    }
}
