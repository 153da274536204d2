/*
 * WPF UserControl whose content comes entirely from markup through InitializeComponent.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Les
{
	public partial class PravéKořeny : UserControl
	{
		public PravéKořeny()
		{
			InitializeComponent();
		}
	}
}
