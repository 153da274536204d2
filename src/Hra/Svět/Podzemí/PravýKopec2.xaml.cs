/*
 * WPF user control defined in XAML; the constructor only calls InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class PravýKopec2 : UserControl
    {
        public PravýKopec2()
        {
            InitializeComponent();
        }
    }
}
