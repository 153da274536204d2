namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_é.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Písmeno_é : UserControl
    {
        public Písmeno_é()
        {
            // Builds the content from Písmeno_é.xaml; it must run before any display.
            this.InitializeComponent();
        }
    }
}
