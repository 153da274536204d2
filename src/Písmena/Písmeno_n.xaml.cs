namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_n.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Písmeno_n : UserControl
    {
        public Písmeno_n()
        {
            // Builds the content from Písmeno_n.xaml; required before the control displays
            // anything.
            this.InitializeComponent();
        }
    }
}
