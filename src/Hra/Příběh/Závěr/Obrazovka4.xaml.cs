/*
 * Story slide that shows the localized "storyZ_4" text and plays its narration when Start is
 * called. Stop closes the player, and Animováno reports whether the player is still buffering.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Závěr
{
    public partial class Obrazovka4 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka4(Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["storyZ_4"];

            // An empty player here lets Stop and Animováno run before Start.
            přehrávač = new MediaPlayer();
        }

        // Akce
        public void Start()
        {
            // Start replaces the player with the loaded recording, so Stop and Animováno then act
            // on that one.
            přehrávač = Zvuk.Nahrávka("story\\slideZ_4.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        // Vlastnosti
        public bool Animováno { get { return přehrávač.IsBuffering; } }
    }
}
