/*
 * WPF UserControl whose constructor only loads its markup via InitializeComponent.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Písmena
{
	public partial class Písmeno_ž : UserControl
	{
		public Písmeno_ž()
		{
			InitializeComponent();
		}
	}
}
