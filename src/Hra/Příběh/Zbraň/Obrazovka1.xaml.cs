/*
 * Story slide that shows the localized "storyX_1" text and plays its narration when Start is
 * called. Stop closes the player, and Animováno reports whether the player is still buffering.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Zbraň
{
    public partial class Obrazovka1 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka1(Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["storyX_1"];

            // An empty player here lets Stop and Animováno run before Start.
            přehrávač = new MediaPlayer();
        }

        // Akce
        public void Start()
        {
            // Start replaces the player with the loaded recording, so Stop and Animováno then act
            // on that one.
            přehrávač = Zvuk.Nahrávka("story\\slideX_1.mp3");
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
