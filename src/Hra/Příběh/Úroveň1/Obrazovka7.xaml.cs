/*
 * Shows one story slide. The constructor fills the text from the language table. Start swaps the
 * placeholder player for a recording from Zvuk.Nahrávka and plays it, Stop closes it, and
 * Animováno reports whether the player is buffering.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Draverix.Prvky;
using Draverix.Hra;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Úroveň1
{
    /// <summary>
    /// Interaction logic for Obrazovka7.xaml
    /// </summary>
    public partial class Obrazovka7 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka7(Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["story1_7"];      // 7

            // An empty player lets Stop and Animováno run even before Start.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka(@"story\slide1_7.mp3");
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
