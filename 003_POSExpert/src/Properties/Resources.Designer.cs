namespace POS.Expert.Properties {
    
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
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        internal static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        internal static string DeleteItemConfirmation {
            get {
                return ResourceManager.GetString("DeleteItemConfirmation", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        internal static string MaxRecordsLimit {
            get {
                return ResourceManager.GetString("MaxRecordsLimit", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Config_Currency {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Config_Currency", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Config_GlobalConfig {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Config_GlobalConfig", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Config_SwitchUser {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Config_SwitchUser", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ContactEdit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ContactEdit", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Contact_AddCredit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Contact_AddCredit", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap DeleteAll {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeleteAll", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap DeleteDemo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeleteDemo", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Down {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Down", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_CSVExport {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_CSVExport", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_CopyRecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_CopyRecord", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_DeleteRecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_DeleteRecord", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_DeleteRecord2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_DeleteRecord2", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_DeleteRecord3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_DeleteRecord3", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_EditRecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_EditRecord", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_Email {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_Email", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_Filter {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_Filter", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_Lock {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_Lock", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_NewRecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_NewRecord", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_NewRecord2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_NewRecord2", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_NewRecord3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_NewRecord3", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_NewRecord4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_NewRecord4", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap General_Print {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("General_Print", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ISDOCExport {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ISDOCExport", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Invoice_CreditNote {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Invoice_CreditNote", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Invoice_FromBills {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Invoice_FromBills", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Invoice_FromDeliveryList {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Invoice_FromDeliveryList", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Linkbreak {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Linkbreak", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap MoneyS3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoneyS3", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Order_ProcessOrder1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Order_ProcessOrder1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Order_ProcessOrder2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Order_ProcessOrder2", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Order_ProcessOrder3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Order_ProcessOrder3", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap PDF {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PDF", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap POS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap PohodaExport {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PohodaExport", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Production_CopyPlan2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Production_CopyPlan2", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Recycle {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Recycle", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap StockTransaction_Process {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StockTransaction_Process", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap StockTransaction_ProcessUpToday {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StockTransaction_ProcessUpToday", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Stock_ChangePrices {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stock_ChangePrices", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Stock_NewProduct {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stock_NewProduct", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Stock_PrintLabel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stock_PrintLabel", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Stock_ShowTransaction {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stock_ShowTransaction", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Tools {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Tools", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Up {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Up", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap accept {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("accept", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap eet {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("eet", resourceCulture)));
            }
        }
    }
}
