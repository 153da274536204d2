/*
 * Credits panel. Texty fills the programming and graphics labels from a Jazyk. Start plays a
 * narration recording, and that recording's open, end and fail events set the namlouvá flag
 * reported as Animováno.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;

namespace Draverix.Prvky
{
    /// <summary>
    /// Interakce pro Autoři.xaml
    /// </summary>
    public partial class Autoři : UserControl, IAnimace
    {
        MediaPlayer přehrávač;
        bool namlouvá;
        public Autoři()
        {
            InitializeComponent();
            přehrávač = new MediaPlayer();
        }
        public void Texty(Jazyk jazyk)
        {
            programování.Obsah = jazyk["authors_programming"];
            grafika.Obsah = jazyk["authors_graphics"];
        }
        public void Start()
        {
            // Closing the previous player first keeps repeated Start calls from leaving an earlier
            // recording playing.
            přehrávač.Close();
            přehrávač = Zvuk.Nahrávka("story\\slideZ_7.mp3");
            // namlouvá turns true only when the media opens, so Animováno can be false just after
            // Start; ending or failing clears it.
            přehrávač.MediaOpened += delegate { namlouvá = true; };
            přehrávač.MediaEnded += delegate { namlouvá = false; };
            přehrávač.MediaFailed += delegate { namlouvá = false; };
            přehrávač.Play();
        }
        public void Stop()
        {
            přehrávač.Close();
        }
        public bool Animováno
        {
            get { return namlouvá; }
        }
    }
}
