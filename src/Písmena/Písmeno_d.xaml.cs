namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_d.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Písmeno_d : UserControl
    {
        public Písmeno_d()
        {
            // Loads Písmeno_d.xaml; the glyph's elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
