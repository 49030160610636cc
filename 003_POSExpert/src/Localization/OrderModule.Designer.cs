namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class OrderModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal OrderModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.OrderModule", typeof(OrderModule).Assembly);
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
        
        internal static string CreateDepartmentReceipt {
            get {
                return ResourceManager.GetString("CreateDepartmentReceipt", resourceCulture);
            }
        }
        
        internal static string CreateDepartmentReceiptTooltip {
            get {
                return ResourceManager.GetString("CreateDepartmentReceiptTooltip", resourceCulture);
            }
        }
        
        internal static string CreateReceipt {
            get {
                return ResourceManager.GetString("CreateReceipt", resourceCulture);
            }
        }
        
        internal static string CreateReceiptTooltip {
            get {
                return ResourceManager.GetString("CreateReceiptTooltip", resourceCulture);
            }
        }
        
        internal static string CreateRelease {
            get {
                return ResourceManager.GetString("CreateRelease", resourceCulture);
            }
        }
        
        internal static string CreateReleaseTooltip {
            get {
                return ResourceManager.GetString("CreateReleaseTooltip", resourceCulture);
            }
        }
        
        internal static string CreateTransfer {
            get {
                return ResourceManager.GetString("CreateTransfer", resourceCulture);
            }
        }
        
        internal static string CreateTransferTooltip {
            get {
                return ResourceManager.GetString("CreateTransferTooltip", resourceCulture);
            }
        }
        
        internal static string DeleteOrder {
            get {
                return ResourceManager.GetString("DeleteOrder", resourceCulture);
            }
        }
        
        internal static string DeleteOrderTooltip {
            get {
                return ResourceManager.GetString("DeleteOrderTooltip", resourceCulture);
            }
        }
        
        internal static string NewOrder {
            get {
                return ResourceManager.GetString("NewOrder", resourceCulture);
            }
        }
        
        internal static string NewOrderTooltip {
            get {
                return ResourceManager.GetString("NewOrderTooltip", resourceCulture);
            }
        }
        
        internal static string OpenOrder {
            get {
                return ResourceManager.GetString("OpenOrder", resourceCulture);
            }
        }
        
        internal static string OpenOrderTooltip {
            get {
                return ResourceManager.GetString("OpenOrderTooltip", resourceCulture);
            }
        }
        
        internal static string ProcessOrderConfirmation {
            get {
                return ResourceManager.GetString("ProcessOrderConfirmation", resourceCulture);
            }
        }
        
        internal static string StockDocumentExists {
            get {
                return ResourceManager.GetString("StockDocumentExists", resourceCulture);
            }
        }
        
        internal static string StockDocumentSuccessfullyCreated {
            get {
                return ResourceManager.GetString("StockDocumentSuccessfullyCreated", resourceCulture);
            }
        }
    }
}
