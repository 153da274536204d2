/*
 * WPF user control whose content is defined in XAML, which the constructor loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.DraverixSPadákem
{
    public partial class StřelbaVpravoZvedá : UserControl
    {
        public StřelbaVpravoZvedá()
        {
            InitializeComponent();
        }
    }
}
