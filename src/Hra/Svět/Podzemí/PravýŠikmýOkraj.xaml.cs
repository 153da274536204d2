/*
 * WPF user control whose appearance comes only from its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    /// <summary>
    /// Interaction logic for PravýŠikmýOkraj.xaml
    /// </summary>
    public partial class PravýŠikmýOkraj : UserControl
    {
        public PravýŠikmýOkraj()
        {
            // Loads the compiled XAML visuals; skipping it leaves nothing to render.
            InitializeComponent();
        }
    }
}
