/*
 * KonecHladiny is a user control whose constructor only loads its XAML markup through
 * InitializeComponent; no logic lives here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for KonecHladiny.xaml
    /// </summary>
    public partial class KonecHladiny : UserControl
    {
        public KonecHladiny()
        {
            InitializeComponent();
        }
    }
}
