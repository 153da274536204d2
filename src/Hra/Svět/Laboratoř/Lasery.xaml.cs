using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for Lasery.xaml
    /// </summary>
    public partial class Lasery : UserControl
    {
        public Lasery()
        {
            // Creates the XAML-defined visuals; without it the control renders blank.
            InitializeComponent();
        }
    }
}
