/*
 * WPF UserControl whose constructor calls the markup-generated InitializeComponent and nothing
 * more.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
	public partial class Písmeno_č : UserControl
	{
		public Písmeno_č()
		{
			InitializeComponent();
		}
	}
}
