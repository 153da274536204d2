/*
 * WPF UserControl with only a constructor that loads its XAML content.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Les
{
	public partial class Pozadí : UserControl
	{
		public Pozadí()
		{
			InitializeComponent();
		}
	}
}
