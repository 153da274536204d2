/*
 * Constructs this control by loading its XAML-defined content on creation.
 */
namespace Draverix.Hra.Postavy.Robot
{
    public partial class Jízda
    {
        public Jízda()
        {
            InitializeComponent();
        }
    }
}
