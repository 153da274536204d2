/*
 * WPF UserControl whose constructor only loads its XAML-declared content, adding no behavior.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Dynamické
{
	public partial class KapkaKrápníku : UserControl
	{
		public KapkaKrápníku()
		{
			InitializeComponent();
		}
	}
}
