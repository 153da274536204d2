/*
 * Shows slide ten of level one's story, with localized text and its narration, through the
 * IAnimace start, stop and busy calls.
 */
using Draverix.Obrázky;
using Draverix.Prvky;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Příběh.Úroveň1
{
    /// <summary>
    /// Interakční logika pro Obrazovka10.xaml
    /// </summary>
    public partial class Obrazovka10 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka10(Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["story1_10"];

            // An empty player makes Stop and Animováno usable before Start is called.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            // Each Start discards the current player and replaces it with a fresh recording.
            přehrávač = Zvuk.Nahrávka("story\\slide1_10.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        /// <summary>
        /// This is true only while the player is buffering, not for the whole playback.
        /// </summary>
        public bool Animováno { get { return přehrávač.IsBuffering; } }
    }
}
