using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
    /// <summary>
    /// Interaction logic for PraváKlenba2.xaml
    /// </summary>
    public partial class PraváKlenba2 : UserControl
    {
        public PraváKlenba2()
        {
            // Creates the markup's elements; skipping it yields an empty control.
            InitializeComponent();
        }
    }
}
