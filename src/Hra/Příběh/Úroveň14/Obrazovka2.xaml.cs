/*
 * Story slide that sets its text from the language table in the constructor. Start loads its own
 * recording through Zvuk.Nahrávka and plays it, Stop closes that player, and Animováno mirrors the
 * player's IsBuffering flag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Draverix.Prvky;
using Draverix.Hra;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Úroveň14
{
    /// <summary>
    /// Interaction logic for Obrazovka2.xaml
    /// </summary>
    public partial class Obrazovka2 : UserControl, IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka2(Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["story14_2"];      // 2

            // The placeholder means Stop and Animováno have a player before Start runs.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka(@"story\slide14_2.mp3");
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
