namespace Resources {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    
    
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal AppResources() {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Manager {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                if ((AppResources.resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("uCSOXQ6JA7po8DGOqh.BdnexlhQDbXdrjl7iH", typeof(AppResources).Assembly);
                    AppResources.resourceMan = temp;
                }
                return AppResources.resourceMan;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Bitmap LoadBitmap() {
            object obj = Manager.GetObject(@"KMqvtbdjG", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static string GetLocalizedText() {
            return Manager.GetString(@"qGCVEJxBo", resourceCulture);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static string GetLocalizedLabel() {
            return Manager.GetString(@"R5UN8N4fn", resourceCulture);
        }

        internal static System.Drawing.Icon Studio {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                object obj = Manager.GetObject(@"Studio", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
