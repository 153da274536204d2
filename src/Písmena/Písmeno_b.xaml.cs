/*
 * Builds this partial class's visual content from its paired XAML markup.
 */
namespace Draverix.Písmena
{
    public partial class Písmeno_b
    {
        public Písmeno_b()
        {
            InitializeComponent();
        }
    }
}
