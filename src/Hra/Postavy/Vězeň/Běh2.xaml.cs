/*
 * WPF UserControl whose constructor only loads the XAML-declared visual tree.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Vězeň
{
	public partial class Běh2 : UserControl
	{
		public Běh2()
		{
			InitializeComponent();
		}
	}
}
