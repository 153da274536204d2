/*
 * Shows one localized story text and plays the matching narration recording, controlled through
 * IAnimace's Start, Stop and Animováno.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Závěr
{
    /// <summary>
    /// Interakce pro Obrazovka5.xaml
    /// </summary>
    public partial class Obrazovka5 : UserControl, IAnimace
    {
        MediaPlayer přehrávač;
        public Obrazovka5(Prvky.Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["storyZ_5"];
            // An empty player lets Stop and Animováno work before Start is first called.
            přehrávač = new MediaPlayer();
        }
        public void Start()
        {
            // Start swaps in the player returned by Zvuk.Nahrávka; Stop and Animováno then act on
            // that player.
            přehrávač = Prvky.Zvuk.Nahrávka("story\\slideZ_5.mp3");
            přehrávač.Play();
        }
        public void Stop()
        {
            přehrávač.Close();
        }
        public bool Animováno
        {
            // Returns the current player's IsBuffering value.
            get { return přehrávač.IsBuffering; }
        }
    }
}
