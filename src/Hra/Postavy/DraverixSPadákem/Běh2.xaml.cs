/*
 * Code-behind for a WPF user control; its constructor only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.DraverixSPadákem
{
    public partial class Běh2 : UserControl
    {
        public Běh2()
        {
            InitializeComponent();
        }
    }
}
