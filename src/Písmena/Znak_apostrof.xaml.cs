/*
 * Znak_apostrof's constructor builds its XAML-defined content through InitializeComponent; the
 * class holds no other state or behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Draverix.Písmena
{
    /// <summary>
    /// Interaction logic for Znak_apostrof.xaml
    /// </summary>
    public partial class Znak_apostrof : UserControl
    {
        public Znak_apostrof()
        {
            InitializeComponent();
        }
    }
}
