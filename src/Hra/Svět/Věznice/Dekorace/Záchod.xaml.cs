/*
 * WPF UserControl whose content is all markup, loaded in the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
	public partial class Záchod : UserControl
	{
		public Záchod()
		{
			InitializeComponent();
		}
	}
}
