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
	public class Běh1 : UserControl, IComponentConnector
	{
		private bool _contentLoaded;

		public Běh1()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/Draverix;component/hra/postavy/t%c4%9b%c5%bekood%c4%9bnec/b%c4%9bh1.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}
	}
}
