/*
 * WPF UserControl with no logic; its constructor just calls InitializeComponent.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
	public partial class Písmeno_ň : UserControl
	{
		public Písmeno_ň()
		{
			InitializeComponent();
		}
	}
}
