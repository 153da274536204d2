using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interakční logika pro Žebřík.xaml
    /// </summary>
    public partial class Žebřík : UserControl
    {
        public Žebřík(bool čtyři)
        {
            InitializeComponent();

            byte sloupce = 3;
            byte posun = 8;
            if (čtyři)
            {
                sloupce = 4;
                posun = 0;
            }    

            for (byte řádek = 0; řádek < sloupce; řádek++)
            {
                Path pathKruh = new Path();
                pathKruh.Style = (Style)Resources["horizontální"];
                Canvas.SetTop(pathKruh, řádek * 16 + posun);
                vykreslení.Children.Add(pathKruh);
            }
        }
    }
}
