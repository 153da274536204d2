using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Draverix.Hra.Postavy.TlustýPolicajt
{
    /// <summary>
    /// Interaction logic for Běh4.xaml
    /// </summary>
    public partial class Běh4 : UserControl
    {
        /// <summary>
        /// Vytvoří novou instanci třídy Běh4.
        /// </summary>
        /// <param name="vlevo">Určuje stranu postavičky. True = vlevo, False = vpravo. Výchozí: False.</param>
        public Běh4(bool vlevo = false)
        {
            InitializeComponent();
            if(vlevo)
            {
                odznak.Opacity = 0;
                // Mirrors horizontally, mapping x to 24 − x, so 0 lands at 24 and 24 at 0, keeping
                // the figure inside its original bounds.
                this.RenderTransform = new MatrixTransform(-1, 0, 0, 1, 24, 0);
            }
        }
    }
}
