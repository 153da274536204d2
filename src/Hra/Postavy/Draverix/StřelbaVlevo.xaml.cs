/*
 * Loads the element tree declared in this class's companion XAML file.
 */
namespace Draverix.Hra.Postavy.Draverix
{
    public partial class StřelbaVlevo
    {
        public StřelbaVlevo()
        {
            InitializeComponent();
        }
    }
}
