/*
 * Story screen that shows the localized text for story10_1 and plays its narration on Start. It
 * runs no animation, so Animováno depends only on whether the player is buffering.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Prvky;

namespace Draverix.Hra.Příběh.Úroveň10
{
    public partial class Obrazovka1 : UserControl, Draverix.Obrázky.IAnimace
    {
        private MediaPlayer přehrávač;

        public Obrazovka1(Jazyk jazyk)
        {
            InitializeComponent();

            text.Obsah = jazyk["story10_1"];

            // An empty player lets Stop and Animováno work before Start has loaded the narration.
            přehrávač = new MediaPlayer();
        }

        public void Start()
        {
            přehrávač = Zvuk.Nahrávka("story\\slide10_1.mp3");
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
