using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
    /// <summary>
    /// Interaction logic for Cíl.xaml
    /// </summary>
    public partial class Cíl : UserControl
    {
        public Cíl()
        {
            // Creates the XAML-defined elements; without it the control stays empty.
            InitializeComponent();
        }
    }
}
