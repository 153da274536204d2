/*
 * Constructs this control by loading its XAML-defined content on creation.
 */
namespace Draverix.Písmena
{
    public partial class Písmeno_l
    {
        public Písmeno_l()
        {
            InitializeComponent();
        }
    }
}
