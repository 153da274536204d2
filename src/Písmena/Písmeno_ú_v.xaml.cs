/*
 * Creates the visual by calling InitializeComponent on its matching XAML markup.
 */
namespace Draverix.Písmena
{
    public partial class Písmeno_ú_v
    {
        public Písmeno_ú_v()
        {
            InitializeComponent();
        }
    }
}
