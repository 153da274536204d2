/*
 * WPF UserControl whose constructor only calls InitializeComponent, so its markup defines
 * everything.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.DraverixSPadákem
{
	public partial class Smrt : UserControl
	{
		public Smrt()
		{
			InitializeComponent();
		}
	}
}
