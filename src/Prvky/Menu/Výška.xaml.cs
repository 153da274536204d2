using System.Windows.Controls;

namespace Draverix.Prvky.Menu
{
    /// <summary>
    /// Ukazatel hlasitosti: vyplní se podílem 0 až 1 své šířky.
    /// </summary>
    public partial class Výška : UserControl
    {
        public Výška() {
            InitializeComponent();
        }

        public void Nastavit(double podíl) {
            výplň.Width = podíl * Width;
        }
    }
}
