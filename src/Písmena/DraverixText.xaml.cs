using System.Windows.Controls;

namespace Draverix.Písmena
{
	/// <summary>
	/// Interaction logic for DraverixText.xaml
	/// </summary>
	public partial class DraverixText : UserControl
	{
	}
}
