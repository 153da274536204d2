/*
 * Loads its XAML content; Text later fills the markup's text element with a Jazyk string under a
 * fixed key.
 */
using Draverix.Prvky;

namespace Draverix.Obrázky
{
    public partial class Škola
    {
        public Škola()
        {
            InitializeComponent();
        }

        public void Text(Jazyk jazyk)
        {
            text.Text = jazyk["story1_2_school"];
        }
    }
}
