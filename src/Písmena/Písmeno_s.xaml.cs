namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_s.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Písmeno_s : UserControl
    {
        public Písmeno_s()
        {
            // Loads Písmeno_s.xaml; the control is empty until this runs.
            this.InitializeComponent();
        }
    }
}
