/*
 * Shows a closing story slide. Its four texts come from the language table, Start loads and plays
 * the slide's narration, Stop closes the player, and Animováno reports whether the player is
 * buffering.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Příběh.Závěr {
	public partial class Obrazovka6 : UserControl, Obrázky.IAnimace {
		System.Windows.Media.MediaPlayer přehrávač;

		public Obrazovka6(Prvky.Jazyk jazyk) {
			InitializeComponent();
			text1.Obsah = jazyk["storyZ_6"];
			text2.Obsah = jazyk["storyZ_7"];
			konec.Obsah = jazyk["storyZ_end"];
			konec2.Obsah = jazyk["storyZ_end2"];
			přehrávač = new System.Windows.Media.MediaPlayer();
		}

		public void Start() {
			přehrávač = Prvky.Zvuk.Nahrávka(@"story\slideZ_6.mp3");
			přehrávač.Play();
		}

		public void Stop() {
			přehrávač.Close();
		}

		public Boolean Animováno {
			get { return přehrávač.IsBuffering; }
		}
	}
}
