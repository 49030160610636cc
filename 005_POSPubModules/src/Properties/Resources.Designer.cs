namespace POS.Pub.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Pub.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap General_DeleteRecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_DeleteRecord", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_EditRecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_EditRecord", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_NewRecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_NewRecord", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap POS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POS", resourceCulture)));
            }
        }
    }
}
