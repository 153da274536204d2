namespace Draverix.Obrázky
{
    /// <summary>
    /// Interaction logic for Loučení.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Loučení : UserControl
    {
        public Loučení()
        {
            // Builds the elements from Loučení.xaml; nothing is shown until this runs.
            this.InitializeComponent();
        }
    }
}
