/*
 * PravýKonecStropu is a user control whose constructor only calls InitializeComponent to build its
 * XAML-defined content, nothing more.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for PravýKonecStropu.xaml
    /// </summary>
    public partial class PravýKonecStropu : UserControl
    {
        public PravýKonecStropu()
        {
            InitializeComponent();
        }
    }
}
