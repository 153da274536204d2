/*
 * WPF UserControl whose constructor only loads its XAML content, adding no behavior.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Laboratoř
{
	public partial class LeváZeď : UserControl
	{
		public LeváZeď()
		{
			InitializeComponent();
		}
	}
}
