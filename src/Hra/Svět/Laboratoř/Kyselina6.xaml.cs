/*
 * Backs the Kyselina6 WPF user control, whose constructor only builds the content declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;



namespace Draverix.Hra.Svět.Laboratoř
{
    public partial class Kyselina6 : UserControl
    {
        public Kyselina6()
        {
            InitializeComponent();
        }
    }
}
