/*
 * WPF UserControl whose constructor only calls InitializeComponent to load its markup.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Obrázky
{
	public partial class Životy : UserControl
	{
		public Životy()
		{
			InitializeComponent();
		}
	}
}
