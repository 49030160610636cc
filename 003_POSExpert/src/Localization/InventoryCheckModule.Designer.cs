namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InventoryCheckModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal InventoryCheckModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.InventoryCheckModule", typeof(InventoryCheckModule).Assembly);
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
        
        internal static string CreateTransactionConfirmation {
            get {
                return ResourceManager.GetString("CreateTransactionConfirmation", resourceCulture);
            }
        }
        
        internal static string DeleteInventoryCheck {
            get {
                return ResourceManager.GetString("DeleteInventoryCheck", resourceCulture);
            }
        }
        
        internal static string DeleteInventoryCheckTooltip {
            get {
                return ResourceManager.GetString("DeleteInventoryCheckTooltip", resourceCulture);
            }
        }
        
        internal static string EditInventoryCheck {
            get {
                return ResourceManager.GetString("EditInventoryCheck", resourceCulture);
            }
        }
        
        internal static string EditInventoryCheckTooltip {
            get {
                return ResourceManager.GetString("EditInventoryCheckTooltip", resourceCulture);
            }
        }
        
        internal static string InsertOthersConfirmation {
            get {
                return ResourceManager.GetString("InsertOthersConfirmation", resourceCulture);
            }
        }
        
        internal static string InventoryCheckIsNotPossible {
            get {
                return ResourceManager.GetString("InventoryCheckIsNotPossible", resourceCulture);
            }
        }
        
        internal static string ItemHasWrongQuantity {
            get {
                return ResourceManager.GetString("ItemHasWrongQuantity", resourceCulture);
            }
        }
        
        internal static string NewInventoryCheck {
            get {
                return ResourceManager.GetString("NewInventoryCheck", resourceCulture);
            }
        }
        
        internal static string NewInventoryCheckTooltip {
            get {
                return ResourceManager.GetString("NewInventoryCheckTooltip", resourceCulture);
            }
        }
        
        internal static string PrintInventoryCheck {
            get {
                return ResourceManager.GetString("PrintInventoryCheck", resourceCulture);
            }
        }
        
        internal static string PrintInventoryCheckTooltip {
            get {
                return ResourceManager.GetString("PrintInventoryCheckTooltip", resourceCulture);
            }
        }
        
        internal static string ScaleBadProtocol {
            get {
                return ResourceManager.GetString("ScaleBadProtocol", resourceCulture);
            }
        }
        
        internal static string ScaleIsNotStable {
            get {
                return ResourceManager.GetString("ScaleIsNotStable", resourceCulture);
            }
        }
        
        internal static string ScaleIsOverweight {
            get {
                return ResourceManager.GetString("ScaleIsOverweight", resourceCulture);
            }
        }
        
        internal static string ScaleNoResponse {
            get {
                return ResourceManager.GetString("ScaleNoResponse", resourceCulture);
            }
        }
        
        internal static string StockDocumentExist {
            get {
                return ResourceManager.GetString("StockDocumentExist", resourceCulture);
            }
        }
        
        internal static string StockItemDoesnotFound {
            get {
                return ResourceManager.GetString("StockItemDoesnotFound", resourceCulture);
            }
        }
    }
}
