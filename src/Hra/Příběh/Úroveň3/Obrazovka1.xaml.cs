/*
 * Story screen for key story3_1 whose only activity is narration: Start loads and plays the track,
 * Stop closes the player, and Animováno is true only while the player is buffering.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;
using System.Windows.Media.Media3D;

namespace Draverix.Hra.Příběh.Úroveň3
{
    /// <summary>
    /// Interakční logika pro Obrazovka1.xaml
    /// </summary>
    public partial class Obrazovka1 : UserControl, Draverix.Obrázky.IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka1(Jazyk jazyk)
        {
            InitializeComponent();

            text.Obsah = jazyk["story3_1"];

            // An empty player lets Stop and Animováno run without a null player before Start
            // replaces it.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka("story\\slide3_1.mp3");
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
