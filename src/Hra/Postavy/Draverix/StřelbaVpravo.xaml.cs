/*
 * Code-behind for a WPF user control; its constructor only loads the matching XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Postavy.Draverix
{
    /// <summary>
    /// Interaction logic for StřelbaVpravo.xaml
    /// </summary>
    public partial class StřelbaVpravo : UserControl
    {
        public StřelbaVpravo()
        {
            // Named XAML elements are null before this call.
            InitializeComponent();
        }
    }
}
