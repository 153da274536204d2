namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_z_v.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Písmeno_z_v : UserControl
    {
        public Písmeno_z_v()
        {
            // Builds the elements declared in Písmeno_z_v.xaml; omitting it leaves nothing
            // visible.
            this.InitializeComponent();
        }
    }
}
