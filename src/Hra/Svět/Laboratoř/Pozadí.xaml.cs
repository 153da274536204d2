using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for Pozadí.xaml
    /// </summary>
    public partial class Pozadí : UserControl
    {
        public Pozadí()
        {
            // Loads the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
