namespace Draverix.Hra.Svět.Věznice
{
    /// <summary>
    /// Interaction logic for KonecKopceDolu.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class KonecKopceDolu : UserControl
    {
        public KonecKopceDolu()
        {
            // Loads KonecKopceDolu.xaml; skipping it leaves the control with no content.
            this.InitializeComponent();
        }
    }
}
