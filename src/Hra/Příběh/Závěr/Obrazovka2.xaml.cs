/*
 * Story screen that shows a localized text and plays its narration through IAnimace: Start loads
 * and plays the recording, Stop closes the player, and Animováno reports the player's buffering
 * state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;
using Draverix.Písmena;
using Draverix.Prvky;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Příběh.Závěr
{
    /// <summary>
    /// Interaction logic for Obrazovka2.xaml
    /// </summary>
    public partial class Obrazovka2 : UserControl, IAnimace
    {
        MediaPlayer přehrávač;

        public Obrazovka2(Jazyk jazyk)
        {
            InitializeComponent();
            this.text.Obsah = jazyk["storyZ_2"];
            // The empty player lets Stop and Animováno run before Start without a null reference.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka("story\\slideZ_2.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        public bool Animováno
        {
            get { return přehrávač.IsBuffering; }
        }
    }
}
