/*
 * Shows the first slide of the story's ending, with its text taken from the language table and a
 * voice recording played by `Start`. A placeholder player is created in the constructor, so `Stop`
 * and `Animováno` have a player to use before `Start` replaces it.
 */
namespace Draverix.Hra.Příběh.Závěr
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Interakční logika pro Obrazovka1.xaml
    /// </summary>
    public partial class Obrazovka1 : UserControl, Draverix.Obrázky.IAnimace
    {
        public Obrazovka1(Draverix.Prvky.Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["storyZ_1"];
            přehrávač = new MediaPlayer();
        }

        private System.Windows.Media.MediaPlayer přehrávač;

        public void Start()
        {
            přehrávač = Draverix.Prvky.Zvuk.Nahrávka("story\\slideZ_1.mp3");
            přehrávač.Play();
        }

        public void Stop()
        {
            přehrávač.Close();
        }

        /// <summary>
        /// Reports whether the recording is still buffering.
        /// </summary>
        public bool Animováno { get { return přehrávač.IsBuffering; } }
    }
}
