/*
 * WPF UserControl whose constructor only loads its XAML content, nothing else.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice
{
	public partial class HorníKonecŽebříku : UserControl
	{
		public HorníKonecŽebříku()
		{
			InitializeComponent();
		}
	}
}
