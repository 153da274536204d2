using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Číslo_3.xaml
    /// </summary>
    public partial class Číslo_3 : UserControl
    {
        public Číslo_3()
        {
            // Creates the XAML-defined visuals; skipping it leaves an empty control.
            InitializeComponent();
        }
    }
}
