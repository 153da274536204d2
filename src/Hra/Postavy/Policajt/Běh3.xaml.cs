using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Policajt
{
    /// <summary>
    /// Interaction logic for Běh3.xaml
    /// </summary>
    public partial class Běh3 : UserControl
    {
        public Běh3()
        {
            // Must run first so named XAML elements exist before any use.
            InitializeComponent();
        }
    }
}
