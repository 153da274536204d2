using System.Windows;

namespace Draverix
{
    public partial class App : Application
    {
    }
}
