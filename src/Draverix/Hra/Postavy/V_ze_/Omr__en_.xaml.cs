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
	public class Omráčení : UserControl, IComponentConnector
	{
		internal TextBlock flowRoot2995;

		private bool _contentLoaded;

		public Omráčení()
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
			Uri resourceLocator = new Uri("/Draverix;component/hra/postavy/v%c4%9bze%c5%88/omr%c3%a1%c4%8den%c3%ad.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			if (connectionId == 1)
			{
				flowRoot2995 = (TextBlock)target;
				return;
			}
			_contentLoaded = true;
		}
	}
}
