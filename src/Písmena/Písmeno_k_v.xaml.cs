/*
 * WPF user control whose content comes from XAML loaded in its constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    public partial class Písmeno_k_v : UserControl
    {
        public Písmeno_k_v()
        {
            InitializeComponent();
        }
    }
}
