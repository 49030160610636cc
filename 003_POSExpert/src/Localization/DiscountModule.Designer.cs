namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DiscountModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DiscountModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.DiscountModule", typeof(DiscountModule).Assembly);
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
        
        internal static string DeleteDiscount {
            get {
                return ResourceManager.GetString("DeleteDiscount", resourceCulture);
            }
        }
        
        internal static string DeleteDiscountTooltip {
            get {
                return ResourceManager.GetString("DeleteDiscountTooltip", resourceCulture);
            }
        }
        
        internal static string DiscountOfTurnover {
            get {
                return ResourceManager.GetString("DiscountOfTurnover", resourceCulture);
            }
        }
        
        internal static string DiscountOfturnoverTooltip {
            get {
                return ResourceManager.GetString("DiscountOfturnoverTooltip", resourceCulture);
            }
        }
        
        internal static string NewDiscount {
            get {
                return ResourceManager.GetString("NewDiscount", resourceCulture);
            }
        }
        
        internal static string NewDiscountTooltip {
            get {
                return ResourceManager.GetString("NewDiscountTooltip", resourceCulture);
            }
        }
        
        internal static string OpenDiscount {
            get {
                return ResourceManager.GetString("OpenDiscount", resourceCulture);
            }
        }
        
        internal static string OpenDiscountTooltip {
            get {
                return ResourceManager.GetString("OpenDiscountTooltip", resourceCulture);
            }
        }
    }
}
