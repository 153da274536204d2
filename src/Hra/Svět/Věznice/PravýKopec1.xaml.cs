/*
 * PravýKopec1's constructor calls InitializeComponent to build its XAML content; the class defines
 * no other members or state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Věznice
{
    /// <summary>
    /// Interaction logic for PravýKopec1.xaml
    /// </summary>
    public partial class PravýKopec1 : UserControl
    {
        public PravýKopec1()
        {
            InitializeComponent();
        }
    }
}
