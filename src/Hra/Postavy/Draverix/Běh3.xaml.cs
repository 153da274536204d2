namespace Draverix.Hra.Postavy.Draverix
{
    /// <summary>
    /// Interaction logic for Běh3.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class Běh3 : UserControl
    {
        public Běh3()
        {
            // Builds the content declared in Běh3.xaml; without this call the control stays empty.
            this.InitializeComponent();
        }
    }
}
