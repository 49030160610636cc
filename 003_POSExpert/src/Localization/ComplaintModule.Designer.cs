namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ComplaintModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ComplaintModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.ComplaintModule", typeof(ComplaintModule).Assembly);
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
        
        internal static string DateFrom {
            get {
                return ResourceManager.GetString("DateFrom", resourceCulture);
            }
        }
        
        internal static string DateTo {
            get {
                return ResourceManager.GetString("DateTo", resourceCulture);
            }
        }
        
        internal static string DeleteComplaintTooltip {
            get {
                return ResourceManager.GetString("DeleteComplaintTooltip", resourceCulture);
            }
        }
        
        internal static string EditComplaintTooltip {
            get {
                return ResourceManager.GetString("EditComplaintTooltip", resourceCulture);
            }
        }
        
        internal static string NewComplaint {
            get {
                return ResourceManager.GetString("NewComplaint", resourceCulture);
            }
        }
        
        internal static string NewComplaintTooltip {
            get {
                return ResourceManager.GetString("NewComplaintTooltip", resourceCulture);
            }
        }
        
        internal static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        internal static string PrintTooltip {
            get {
                return ResourceManager.GetString("PrintTooltip", resourceCulture);
            }
        }
        
        internal static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }
    }
}
