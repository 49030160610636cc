namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StepDefinitionModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal StepDefinitionModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.StepDefinitionModule", typeof(StepDefinitionModule).Assembly);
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
        
        internal static string DeleteStepValue {
            get {
                return ResourceManager.GetString("DeleteStepValue", resourceCulture);
            }
        }
        
        internal static string DeleteStepValueTooltip {
            get {
                return ResourceManager.GetString("DeleteStepValueTooltip", resourceCulture);
            }
        }
        
        internal static string EditStepValue {
            get {
                return ResourceManager.GetString("EditStepValue", resourceCulture);
            }
        }
        
        internal static string EditStepValueTooltip {
            get {
                return ResourceManager.GetString("EditStepValueTooltip", resourceCulture);
            }
        }
        
        internal static string NewStepValue {
            get {
                return ResourceManager.GetString("NewStepValue", resourceCulture);
            }
        }
        
        internal static string NewStepValueToolTip {
            get {
                return ResourceManager.GetString("NewStepValueToolTip", resourceCulture);
            }
        }
    }
}
