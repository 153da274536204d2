using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Draverix.Písmena
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public partial class Písmeno_ň : UserControl, IComponentConnector
	{
		public Písmeno_ň()
		{
			InitializeComponent();
		}
	}
}
