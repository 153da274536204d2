using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_ö.xaml
    /// </summary>
    public partial class Písmeno_ö : UserControl
    {
        public Písmeno_ö()
        {
            // Loads the paired XAML; without it this letter renders blank.
            InitializeComponent();
        }
    }
}
