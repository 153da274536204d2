/*
 * Code-behind for the Zeď user control; its constructor only loads its XAML content.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
    public partial class Zeď : UserControl
    {
        public Zeď()
        {
            InitializeComponent();
        }
    }
}
