using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Draverix.Hra.Svět.Věznice
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public partial class PravýHorníRoh : UserControl, IComponentConnector
	{
		public PravýHorníRoh()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}
	}
}
