using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí.Dekorace
{
    /// <summary>
    /// Interaction logic for Exit.xaml
    /// </summary>
    public partial class Exit : UserControl
    {
        public Exit()
        {
            // Loads the markup; any code touching named elements must follow this.
            InitializeComponent();
        }
    }
}
