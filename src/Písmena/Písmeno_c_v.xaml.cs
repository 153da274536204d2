/*
 * Písmeno_c_v is a user control whose constructor only loads its XAML markup through
 * InitializeComponent, without further logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_c_v.xaml
    /// </summary>
    public partial class Písmeno_c_v : UserControl
    {
        public Písmeno_c_v()
        {
            InitializeComponent();
        }
    }
}
