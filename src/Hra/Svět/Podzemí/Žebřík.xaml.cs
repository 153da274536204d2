/*
 * Draws ladder rungs 16 px apart in the "horizontální" style. Three rungs start at 8 (tops 8, 24,
 * 40), and four start at 0 (tops 0, 16, 32, 48).
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Draverix.Hra.Svět.Podzemí {
	public partial class Žebřík : UserControl {

		public Žebřík(Boolean čtyři) {
			InitializeComponent();
			Byte početŘádků = 3, výška = 8;
			if (čtyři) {
				početŘádků = 4;
				výška = 0;
			}
			for (Byte x = 0; x < početŘádků; x++) {
				Rectangle řádek = new Rectangle();
				řádek.Style = (Style)Resources["horizontální"];
				Canvas.SetTop(řádek, x * 16 + výška);
				vykreslení.Children.Add(řádek);
			}
		}
	}
}
