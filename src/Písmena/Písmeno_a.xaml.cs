/*
 * WPF user control whose shape and layout live entirely in its paired XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Písmeno_a.xaml
    /// </summary>
    public partial class Písmeno_a : UserControl
    {
        public Písmeno_a()
        {
            // Builds that XAML content on construction.
            InitializeComponent();
        }
    }
}
