/*
 * WPF UserControl that just calls InitializeComponent to build its markup content.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Vězeň
{
	public partial class Omráčení : UserControl
	{
		public Omráčení()
		{
			InitializeComponent();
		}
	}
}
