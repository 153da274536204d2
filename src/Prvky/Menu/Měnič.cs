using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Prvky.Menu
{
    /// <summary>
    /// Položka s měnícím se obsahem v závislosti na velikosti položek
    /// </summary>
    public partial class Měnič : UserControl
    {
        /// <summary>
        /// Vytváří měnič
        /// </summary>
        /// <param name="obsah">Písmeno obsahu menuitem</param>
        /// <param name="velikost">Velikost položek</param>
        public Měnič(char obsah, int velikost = 50)
        {
            InitializeComponent();
            // The item is always square, with both sides equal to velikost.
            Width = velikost;Height = velikost;
            // The single character is shown as a one-character string.
            this.obsah.Obsah = obsah.ToString();
        }
    }
}
