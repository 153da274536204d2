#pragma warning disable 1591

namespace Draverix.Hra.Příběh.Úroveň1 {
    
    
    /// <summary>
    /// Obrazovka4
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class Obrazovka4 : System.Windows.Controls.UserControl, Draverix.Obrázky.IAnimace, System.Windows.Markup.IComponentConnector {
        
        
        #line 11 "..\..\Hra\Příběh\Úroveň1\Obrazovka4.xaml"
        internal Draverix.Písmena.DraverixText text;
        
        #line default
        #line hidden

        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Draverix;component/hra/p%c5%99%c3%adb%c4%9bh/%c3%9arove%c5%881/obrazovka4.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Hra\Příběh\Úroveň1\Obrazovka4.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.text = ((Draverix.Písmena.DraverixText)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
