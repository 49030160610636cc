namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InvoiceModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal InvoiceModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.InvoiceModule", typeof(InvoiceModule).Assembly);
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
        
        internal static string BatchInvoicing {
            get {
                return ResourceManager.GetString("BatchInvoicing", resourceCulture);
            }
        }
        
        internal static string BatchInvoicing2 {
            get {
                return ResourceManager.GetString("BatchInvoicing2", resourceCulture);
            }
        }
        
        internal static string BatchInvoicing2Tooltip {
            get {
                return ResourceManager.GetString("BatchInvoicing2Tooltip", resourceCulture);
            }
        }
        
        internal static string BatchInvoicingTooltip {
            get {
                return ResourceManager.GetString("BatchInvoicingTooltip", resourceCulture);
            }
        }
        
        internal static string CloneItem {
            get {
                return ResourceManager.GetString("CloneItem", resourceCulture);
            }
        }
        
        internal static string CloneItemTooltip {
            get {
                return ResourceManager.GetString("CloneItemTooltip", resourceCulture);
            }
        }
        
        internal static string DeleteConfirmation {
            get {
                return ResourceManager.GetString("DeleteConfirmation", resourceCulture);
            }
        }
        
        internal static string DeleteItem {
            get {
                return ResourceManager.GetString("DeleteItem", resourceCulture);
            }
        }
        
        internal static string DeleteItemTooltip {
            get {
                return ResourceManager.GetString("DeleteItemTooltip", resourceCulture);
            }
        }
        
        internal static string DeliveryNoteUpdateConfirmation {
            get {
                return ResourceManager.GetString("DeliveryNoteUpdateConfirmation", resourceCulture);
            }
        }
        
        internal static string ExportFinished {
            get {
                return ResourceManager.GetString("ExportFinished", resourceCulture);
            }
        }
        
        internal static string ExportISDOC {
            get {
                return ResourceManager.GetString("ExportISDOC", resourceCulture);
            }
        }
        
        internal static string ExportMoneyS3 {
            get {
                return ResourceManager.GetString("ExportMoneyS3", resourceCulture);
            }
        }
        
        internal static string ExportPohoda {
            get {
                return ResourceManager.GetString("ExportPohoda", resourceCulture);
            }
        }
        
        internal static string ExportPohodaTooltip {
            get {
                return ResourceManager.GetString("ExportPohodaTooltip", resourceCulture);
            }
        }
        
        internal static string ExportToPdf {
            get {
                return ResourceManager.GetString("ExportToPdf", resourceCulture);
            }
        }
        
        internal static string ExportToPdfTooltip {
            get {
                return ResourceManager.GetString("ExportToPdfTooltip", resourceCulture);
            }
        }
        
        internal static string IssuedCreditNote {
            get {
                return ResourceManager.GetString("IssuedCreditNote", resourceCulture);
            }
        }
        
        internal static string IssuedDeliveryNote {
            get {
                return ResourceManager.GetString("IssuedDeliveryNote", resourceCulture);
            }
        }
        
        internal static string IssuedInvioiceMustBeSelected {
            get {
                return ResourceManager.GetString("IssuedInvioiceMustBeSelected", resourceCulture);
            }
        }
        
        internal static string IssuedInvoice {
            get {
                return ResourceManager.GetString("IssuedInvoice", resourceCulture);
            }
        }
        
        internal static string MailBody {
            get {
                return ResourceManager.GetString("MailBody", resourceCulture);
            }
        }
        
        internal static string MailSubject {
            get {
                return ResourceManager.GetString("MailSubject", resourceCulture);
            }
        }
        
        internal static string MissedStockQuestion {
            get {
                return ResourceManager.GetString("MissedStockQuestion", resourceCulture);
            }
        }
        
        internal static string NewCreditNote {
            get {
                return ResourceManager.GetString("NewCreditNote", resourceCulture);
            }
        }
        
        internal static string NewCreditNoteToolTip {
            get {
                return ResourceManager.GetString("NewCreditNoteToolTip", resourceCulture);
            }
        }
        
        internal static string NewItem {
            get {
                return ResourceManager.GetString("NewItem", resourceCulture);
            }
        }
        
        internal static string NewItemTooltip {
            get {
                return ResourceManager.GetString("NewItemTooltip", resourceCulture);
            }
        }
        
        internal static string OpenItem {
            get {
                return ResourceManager.GetString("OpenItem", resourceCulture);
            }
        }
        
        internal static string OpenItemTooltip {
            get {
                return ResourceManager.GetString("OpenItemTooltip", resourceCulture);
            }
        }
        
        internal static string PrintItem {
            get {
                return ResourceManager.GetString("PrintItem", resourceCulture);
            }
        }
        
        internal static string PrintItemTooltip {
            get {
                return ResourceManager.GetString("PrintItemTooltip", resourceCulture);
            }
        }
        
        internal static string RecievedInvoice {
            get {
                return ResourceManager.GetString("RecievedInvoice", resourceCulture);
            }
        }
        
        internal static string ReturnedItems {
            get {
                return ResourceManager.GetString("ReturnedItems", resourceCulture);
            }
        }
        
        internal static string SendByMail {
            get {
                return ResourceManager.GetString("SendByMail", resourceCulture);
            }
        }
        
        internal static string SendByMailTooltip {
            get {
                return ResourceManager.GetString("SendByMailTooltip", resourceCulture);
            }
        }
    }
}
