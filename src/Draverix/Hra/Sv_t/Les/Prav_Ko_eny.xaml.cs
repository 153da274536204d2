using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Draverix.Hra.Svět.Les
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class PravéKořeny : UserControl, IComponentConnector
	{
		private bool _contentLoaded;

		public PravéKořeny()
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
			Uri resourceLocator = new Uri("/Draverix;component/hra/sv%c4%9bt/les/prav%c3%a9ko%c5%99eny.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}
	}
}
