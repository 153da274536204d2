/*
 * Floor end piece whose lasery element becomes fully visible only when the constructor gets true;
 * otherwise it keeps its XAML opacity.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for KonecPodlahy.xaml
    /// </summary>
    public partial class KonecPodlahy : UserControl
    {
        public KonecPodlahy(bool lasery = false)
        {
            InitializeComponent();
            if (lasery) this.lasery.Opacity = 1;
        }
    }
}
