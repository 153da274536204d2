/*
 * Story slide that shows the localized text for key story12_1 and, once Start is called, plays its
 * narration. Stop closes the player, and Animováno reports whether the player is buffering.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Příběh.Úroveň12
{
    using Písmena;
    using Prvky;

    /// <summary>
    /// Interakční logika pro Obrazovka1.xaml
    /// </summary>
    public partial class Obrazovka1 : UserControl, Obrázky.IAnimace
    {
        private System.Windows.Media.MediaPlayer přehrávač;

        public Obrazovka1(Jazyk jazyk)
        {
            InitializeComponent();

            text.Obsah = jazyk["story12_1"];
            // An empty player makes Stop and Animováno usable before Start has run.
            přehrávač = new System.Windows.Media.MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka(@"story\slide12_1.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        public bool Animováno { get { return přehrávač.IsBuffering; } }
    }
}
