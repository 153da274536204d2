/*
 * WPF user control with no code logic; its constructor loads the XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
    public partial class HorníKonecŽebříku : UserControl
    {
        public HorníKonecŽebříku()
        {
            InitializeComponent();
        }
    }
}
