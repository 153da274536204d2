using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class Záchod : UserControl, IComponentConnector
	{
		private bool _contentLoaded;

		public Záchod()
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
			Uri resourceLocator = new Uri("/Draverix;component/hra/sv%c4%9bt/v%c4%9bznice/dekorace/z%c3%a1chod.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}
	}
}
