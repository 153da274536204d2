using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Draverix.Hra.Postavy.Vězeň
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public partial class Běh2 : UserControl, IComponentConnector
	{
		internal TextBlock flowRoot2995;

		public Běh2()
		{
			InitializeComponent();
		}
	}
}
