namespace POS.Pub.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PubDesignerModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal PubDesignerModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Pub.Localization.PubDesignerModule", typeof(PubDesignerModule).Assembly);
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
        
        internal static string DeleteArea {
            get {
                return ResourceManager.GetString("DeleteArea", resourceCulture);
            }
        }
        
        internal static string DeleteAreaConfirmation {
            get {
                return ResourceManager.GetString("DeleteAreaConfirmation", resourceCulture);
            }
        }
        
        internal static string EditArea {
            get {
                return ResourceManager.GetString("EditArea", resourceCulture);
            }
        }
        
        internal static string InsertArea {
            get {
                return ResourceManager.GetString("InsertArea", resourceCulture);
            }
        }
        
        internal static string PosAreaSelection {
            get {
                return ResourceManager.GetString("PosAreaSelection", resourceCulture);
            }
        }
    }
}
