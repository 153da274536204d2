/*
 * WPF user control whose whole content is defined in its XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    public partial class PravýStrop : UserControl
    {
        public PravýStrop()
        {
            InitializeComponent();
        }
    }
}
