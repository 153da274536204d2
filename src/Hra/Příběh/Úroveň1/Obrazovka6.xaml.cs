/*
 * Shows story slide six of level 1. It sets the localized text, plays the slide's narration on
 * Start, closes it on Stop and exposes the player's buffering state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;
using Draverix.Prvky.Menu;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Úroveň1
{
    public partial class Obrazovka6 : UserControl, Draverix.Obrázky.IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka6(Jazyk jazyk)
        {
            this.InitializeComponent();
            this.text.Obsah = jazyk["story1_6"];
            this.přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            // Each call replaces the field with the player returned by Zvuk.Nahrávka, so Stop
            // closes only the most recent one.
            this.přehrávač = Draverix.Prvky.Zvuk.Nahrávka(@"story\slide1_6.mp3");
            this.přehrávač.Play();
        }

        public void Stop()
        {
            this.přehrávač.Close();
        }

        public bool Animováno { get { return this.přehrávač.IsBuffering; } }
    }
}
