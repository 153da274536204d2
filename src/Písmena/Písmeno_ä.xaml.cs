namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_ä.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Písmeno_ä : UserControl
    {
        public Písmeno_ä()
        {
            // Loads Písmeno_ä.xaml; the control shows nothing without this call.
            this.InitializeComponent();
        }
    }
}
