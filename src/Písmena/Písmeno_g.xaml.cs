/*
 * Loads the element tree declared in this class's companion XAML file.
 */
namespace Draverix.Písmena
{
    public partial class Písmeno_g
    {
        public Písmeno_g()
        {
            InitializeComponent();
        }
    }
}
