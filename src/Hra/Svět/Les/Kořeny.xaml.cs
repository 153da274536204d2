/*
 * User control that only loads its XAML-defined content when constructed; its code-behind adds no
 * state, events or behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Les
{
    /// <summary>
    /// Interaction logic for Kořeny.xaml
    /// </summary>
    public partial class Kořeny : UserControl
    {
        public Kořeny()
        {
            InitializeComponent();
        }
    }
}
