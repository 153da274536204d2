using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Myslivec
{
    /// <summary>
    /// Interaction logic for Omráčení.xaml
    /// </summary>
    public partial class Omráčení : UserControl
    {
        public Omráčení()
        {
            // Must run in the constructor, or the markup's elements never appear.
            InitializeComponent();
        }
    }
}
