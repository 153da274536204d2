/*
 * Shows slide four of level one's story, with localized text and its narration, through the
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
    /// Interakční logika pro Obrazovka4.xaml
    /// </summary>
    public partial class Obrazovka4 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka4(Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["story1_4"];

            // This placeholder player lets Stop and Animováno work before any Start.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            // Start swaps in a new player for the slide's recording, dropping the previous one.
            přehrávač = Zvuk.Nahrávka("story\\slide1_4.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        /// <summary>
        /// This reports the player's buffering state, so it turns false once buffering ends, even
        /// if audio is still playing.
        /// </summary>
        public bool Animováno { get { return přehrávač.IsBuffering; } }
    }
}
