/*
 * Shows the first story slide of level 4. The constructor fills the localized text. Start plays
 * that slide's narration through a newly loaded player, and Stop closes it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;
using Draverix.Prvky.Menu;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Úroveň4
{
    /// <summary>
    /// Interakční logika pro Obrazovka1.xaml
    /// </summary>
    public partial class Obrazovka1 : UserControl, Draverix.Obrázky.IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka1(Jazyk jazyk)
        {
            this.InitializeComponent();
            this.text.Obsah = jazyk["story4_1"];
            this.přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            this.přehrávač = Draverix.Prvky.Zvuk.Nahrávka(@"story\slide4_1.mp3");
            this.přehrávač.Play();
        }

        public void Stop()
        {
            this.přehrávač.Close();
        }

        /// <summary>
        /// This is true only while the current player reports buffering, so it is false before
        /// Start and once buffering has finished.
        /// </summary>
        public bool Animováno { get { return this.přehrávač.IsBuffering; } }
    }
}
