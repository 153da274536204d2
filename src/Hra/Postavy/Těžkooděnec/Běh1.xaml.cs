/*
 * WPF UserControl with no code logic; InitializeComponent loads its XAML content.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Hra.Postavy.Těžkooděnec
{
	public partial class Běh1 : UserControl
	{
		public Běh1()
		{
			InitializeComponent();
		}
	}
}
