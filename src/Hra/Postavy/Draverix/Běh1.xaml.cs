/*
 * Builds this partial class's visual content from its paired XAML markup.
 */
namespace Draverix.Hra.Postavy.Draverix
{
    public partial class Běh1
    {
        public Běh1()
        {
            InitializeComponent();
        }
    }
}
