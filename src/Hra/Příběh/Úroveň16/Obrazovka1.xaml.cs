/*
 * Story screen that shows a localized text and plays its narration through IAnimace: Start loads
 * and plays the recording, Stop closes the player, and Animováno reports whether the player is
 * buffering.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;
using Draverix.Písmena;
using Draverix.Prvky;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Příběh.Úroveň16
{
    /// <summary>
    /// Interaction logic for Obrazovka1.xaml
    /// </summary>
    public partial class Obrazovka1 : UserControl, IAnimace
    {
        MediaPlayer přehrávač;

        public Obrazovka1(Jazyk jazyk)
        {
            InitializeComponent();
            this.text.Obsah = jazyk["story16_1"];
            // The empty player keeps Stop and Animováno from hitting a null reference when they
            // run before Start.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka("story\\slide16_1.mp3");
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
