/*
 * Backs a WPF user control that adds no behaviour beyond building its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    /// <summary>
    /// Interaction logic for DolníKonecŽebříku.xaml
    /// </summary>
    public partial class DolníKonecŽebříku : UserControl
    {
        public DolníKonecŽebříku()
        {
            // Without this call the markup is never loaded and the control stays empty.
            InitializeComponent();
        }
    }
}
