using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Svět.Podzemí.Dekorace {
	public partial class Podpěra : UserControl {

		public Podpěra(Int32 výška) {
			InitializeComponent();
			předek.Height = 1 + výška * 56;
			strana.Data = Geometry.Parse("M33.5," + (výška * 56) + " 36.5," + (výška * 56 - 6) + " 36.5,0 33.5,0");
		}
	}
}
