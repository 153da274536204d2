using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Myslivec
{
    /// <summary>
    /// Interaction logic for Běh1Vlevo.xaml
    /// </summary>
    public partial class Běh1Vlevo : UserControl
    {
        public Běh1Vlevo()
        {
            // Builds the visual tree from the XAML; the control is empty otherwise.
            InitializeComponent();
        }
    }
}
