/*
 * WPF UserControl whose constructor just loads the visual tree declared in XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
	public partial class Voda5 : UserControl
	{
		public Voda5()
		{
			InitializeComponent();
		}
	}
}
