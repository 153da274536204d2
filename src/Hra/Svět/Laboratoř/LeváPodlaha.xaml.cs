/*
 * Loads the LeváPodlaha markup through InitializeComponent in the constructor; the code-behind
 * adds nothing else to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for LeváPodlaha.xaml
    /// </summary>
    public partial class LeváPodlaha : UserControl
    {
        public LeváPodlaha()
        {
            InitializeComponent();
        }
    }
}
