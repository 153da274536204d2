/*
 * Backs the Podlaha WPF user control; its constructor only loads the XAML-declared visual content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
    public partial class Podlaha : UserControl
    {
        public Podlaha()
        {
            InitializeComponent();
        }
    }
}
