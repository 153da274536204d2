/*
 * Creates the visual by calling InitializeComponent on its matching XAML markup.
 */
namespace Draverix.Obrázky
{
    public partial class Loď
    {
        public Loď()
        {
            InitializeComponent();
        }
    }
}
