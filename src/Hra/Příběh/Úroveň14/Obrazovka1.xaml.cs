/*
 * Shows the level 14 story slide: the constructor fills the text from the language table, Start
 * plays the slide's recording, and Stop closes it.
 */
using Draverix.Prvky;
using System.Windows;
using System.Windows.Controls;
using Draverix.Písmena;
using System.Windows.Media;
using System.Windows.Resources;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Úroveň14
{
    public partial class Obrazovka1 : UserControl, IAnimace
    {
        MediaPlayer přehrávač;

        public Obrazovka1(Jazyk jazyk)
        {
            this.InitializeComponent();

            text.Obsah = jazyk["story14_1"];
            // An idle player lets Stop and Animováno run before Start without a null reference.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka(@"story\slide14_1.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        public bool Animováno { get { return přehrávač.IsBuffering; } }
    }
}
