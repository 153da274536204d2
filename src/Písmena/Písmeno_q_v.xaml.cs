/*
 * WPF user control; the constructor's only job is loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    public partial class Písmeno_q_v : UserControl
    {
        public Písmeno_q_v()
        {
            InitializeComponent();
        }
    }
}
