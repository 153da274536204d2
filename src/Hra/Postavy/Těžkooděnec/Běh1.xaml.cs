using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Draverix.Hra.Postavy.Těžkooděnec
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public partial class Běh1 : UserControl, IComponentConnector
	{
		public Běh1()
		{
			InitializeComponent();
		}
	}
}
