/*
 * WPF user control code-behind; its visuals come from the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for KonecHladinyZa.xaml
    /// </summary>
    public partial class KonecHladinyZa : UserControl
    {
        public KonecHladinyZa()
        {
            // Builds the XAML-defined content; without it the control stays empty.
            InitializeComponent();
        }
    }
}
