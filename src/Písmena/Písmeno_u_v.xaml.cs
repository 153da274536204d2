using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_u_v.xaml
    /// </summary>
    public partial class Písmeno_u_v : UserControl
    {
        public Písmeno_u_v()
        {
            // Builds the declared elements; named parts stay null until then.
            InitializeComponent();
        }
    }
}
