/*
 * WPF UserControl that just builds its XAML content in the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Dynamické
{
	public partial class Život : UserControl
	{
		public Život()
		{
			InitializeComponent();
		}
	}
}
