/*
 * Builds this partial class's visual content from its paired XAML markup.
 */
namespace Draverix.Písmena
{
    public partial class Znak_vykřičník
    {
        public Znak_vykřičník()
        {
            InitializeComponent();
        }
    }
}
