/*
 * WPF UserControl that only builds its markup content through InitializeComponent.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
	public partial class Písmeno_ľ : UserControl
	{
		public Písmeno_ľ()
		{
			InitializeComponent();
		}
	}
}
