/*
 * Shows one story slide's localized text and plays its narration from Start until Stop; Animováno
 * follows the player's buffering flag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;
using Draverix.Písmena;
using System.Windows.Threading;
using Draverix.Prvky;
namespace Draverix.Hra.Příběh.Závěr {
	/// <summary>
	/// Interakční logika pro Obrazovka3.xaml
	/// </summary>
	public partial class Obrazovka3: UserControl, IAnimace {
		private MediaPlayer přehrávač;
		public Obrazovka3(Jazyk jazyk) {
			InitializeComponent();
			text.Obsah = jazyk["storyZ_3"];
			// Placeholder player so Stop and Animováno work before Start without a null reference.
			přehrávač=new MediaPlayer();
		}
		public void Start() {
			přehrávač=Zvuk.Nahrávka(@"story\slideZ_3.mp3");
			přehrávač.Play();
		}
		public void Stop() {
			přehrávač.Close();
		}
		public bool Animováno { get { return přehrávač.IsBuffering; } }
	}
}
