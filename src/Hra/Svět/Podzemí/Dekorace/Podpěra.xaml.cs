/*
 * Sizes a support post to a number of object rows. The element is one pixel taller than those
 * rows, and the side path's right edge ends 6 px above the bottom.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Svět.Podzemí.Dekorace {
	public partial class Podpěra : UserControl {

		public Podpěra(Int32 výška) {
			InitializeComponent();
			předek.Height = 1 + výška * Obrazovky.Úroveň.výškaObjektuVpx;
			strana.Data = Geometry.Parse("M33.5," + (výška * Obrazovky.Úroveň.výškaObjektuVpx) + " 36.5," + (výška * Obrazovky.Úroveň.výškaObjektuVpx - 6) + " 36.5,0 33.5,0");
		}
	}
}
