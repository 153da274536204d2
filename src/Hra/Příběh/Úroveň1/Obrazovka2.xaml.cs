/*
 * A story slide that fills its text and school element from the language table when built, plays
 * its narration on Start and closes the player on Stop. It counts as animated only while the
 * narration player is buffering.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;
using Draverix.Prvky;

namespace Draverix.Hra.Příběh.Úroveň1
{
    /// <summary>
    /// Interakční logika pro Obrazovka2.xaml
    /// </summary>
    public partial class Obrazovka2 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka2(Jazyk jazyk) {
            InitializeComponent();

            text.Obsah = jazyk["story1_2"];
            škola.Text(jazyk);

            // An empty player is created here so that Stop and Animováno have an object to use
            // even if Start is never called.
            přehrávač = new MediaPlayer();
        }

        public void Start() {
            // Start swaps the constructor's empty player for the one returned by Zvuk.Nahrávka, so
            // Stop then closes the narration player.
            přehrávač = Zvuk.Nahrávka("story\\slide1_2.mp3");
            přehrávač.Play();
        }

        public void Stop() {
            přehrávač.Close();
        }

        public bool Animováno {
            get {
                return přehrávač.IsBuffering;
            }
        }
    }
}
