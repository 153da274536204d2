namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_i.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Písmeno_i : UserControl
    {
        public Písmeno_i()
        {
            // Loads Písmeno_i.xaml; without it the control renders nothing.
            this.InitializeComponent();
        }
    }
}
