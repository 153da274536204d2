/*
 * WPF UserControl whose constructor only calls InitializeComponent for its markup.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Podzemí
{
	public partial class LeváZeď : UserControl
	{
		public LeváZeď()
		{
			InitializeComponent();
		}
	}
}
