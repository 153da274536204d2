/*
 * Builds a floor-end piece whose knives element becomes fully opaque only when requested at
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interakční logika pro KonecPodlahy.xaml
    /// </summary>
    public partial class KonecPodlahy : UserControl
    {
        public KonecPodlahy(bool nože = false) {
            InitializeComponent();
            // Otherwise the knives keep the opacity given in the markup.
            if (nože) this.nože.Opacity = 1;
        }
    }
}
