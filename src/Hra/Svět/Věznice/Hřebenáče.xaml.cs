/*
 * Backs the Hřebenáče user control; its constructor only loads the visuals from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    public partial class Hřebenáče : UserControl
    {
        public Hřebenáče()
        {
            InitializeComponent();
        }
    }
}
