using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
namespace Draverix.Hra.Svět.Podzemí {
	public partial class Zeď : UserControl {
		public Zeď() {
			InitializeComponent();
			var hlavníOkno=(HlavníOkno)Application.Current.MainWindow;
			var rnd=hlavníOkno.Náhoda;
			// Gives zero to three patterns, so a wall may get none.
			var početVzorů=rnd.Next(0,4);	//počet vzorů na zeď
  for(int oblouk=1;oblouk<=početVzorů;oblouk++) {
  var velikost=rnd.NextDouble()*2.5+3.5;	//velikost rovnoběžné osy
  var výška=(rnd.NextDouble()/2+0.5)*velikost; //velikost kolmé osy
  // The range 1 to 56 minus velikost keeps the unrotated ellipse within 56px.
  var levy=rnd.NextDouble()*(55-velikost)+1; //horizontální pozice vzoru
  // Using velikost also fits výška, which is never larger than it.
  var horní=rnd.NextDouble()*(55-velikost)+1; //vertikální pozice vzoru
  var úhel=rnd.NextDouble()*360; //úhel natočení
				//modelování obrázku
				var vzor = new Ellipse { Width = velikost, Height = výška };
				Canvas.SetLeft(vzor, levy);
				Canvas.SetTop(vzor, horní);
				// Rotates about the ellipse centre, so its placement is kept.
				vzor.RenderTransform = new RotateTransform(úhel, velikost/2,výška/2);
				vzor.Stroke = Brushes.Black;
				vzor.StrokeThickness=0.7;
				vzor.Fill = new SolidColorBrush(Color.FromRgb(160,160,160));
				//vzhled v herním světě
				plátno.Children.Add(vzor);
			}
		}
	}
}
