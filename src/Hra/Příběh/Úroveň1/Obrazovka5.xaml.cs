/*
 * Displays a level-one story slide's localized text and plays its narration from Start until Stop;
 * Animováno mirrors the player's buffering flag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;
using Draverix.Písmena;
using System.Windows.Threading;
using Draverix.Prvky;
namespace Draverix.Hra.Příběh.Úroveň1 {
	/// <summary>
	/// Interakční logika pro Obrazovka5.xaml
	/// </summary>
	public partial class Obrazovka5: UserControl, IAnimace {
		private MediaPlayer přehrávač;
		public Obrazovka5(Jazyk jazyk) {
			InitializeComponent();
			text.Obsah = jazyk["story1_5"];
			// Empty player keeps Stop and Animováno from hitting null if called before Start.
			přehrávač=new MediaPlayer();
		}
		public void Start() {
			přehrávač=Zvuk.Nahrávka(@"story\slide1_5.mp3");
			přehrávač.Play();
		}
		public void Stop() {
			přehrávač.Close();
		}
		public bool Animováno { get { return přehrávač.IsBuffering; } }
	}
}
