/*
 * Backs the LevéKořeny XAML element; its constructor calls InitializeComponent and the class holds
 * no further logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Les
{
    /// <summary>
    /// Interaction logic for LevéKořeny.xaml
    /// </summary>
    public partial class LevéKořeny : UserControl
    {
        public LevéKořeny()
        {
            InitializeComponent();
        }
    }
}
