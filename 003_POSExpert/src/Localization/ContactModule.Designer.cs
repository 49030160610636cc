namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ContactModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ContactModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.ContactModule", typeof(ContactModule).Assembly);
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
        
        internal static string AddCredit {
            get {
                return ResourceManager.GetString("AddCredit", resourceCulture);
            }
        }
        
        internal static string AddCreditToolTip {
            get {
                return ResourceManager.GetString("AddCreditToolTip", resourceCulture);
            }
        }
        
        internal static string BatchChange {
            get {
                return ResourceManager.GetString("BatchChange", resourceCulture);
            }
        }
        
        internal static string BatchChangeToolTip {
            get {
                return ResourceManager.GetString("BatchChangeToolTip", resourceCulture);
            }
        }
        
        internal static string CustomerNoAlreadyExists {
            get {
                return ResourceManager.GetString("CustomerNoAlreadyExists", resourceCulture);
            }
        }
        
        internal static string DeleteContact {
            get {
                return ResourceManager.GetString("DeleteContact", resourceCulture);
            }
        }
        
        internal static string DeleteContactToolTip {
            get {
                return ResourceManager.GetString("DeleteContactToolTip", resourceCulture);
            }
        }
        
        internal static string EditContact {
            get {
                return ResourceManager.GetString("EditContact", resourceCulture);
            }
        }
        
        internal static string EditContactToolTip {
            get {
                return ResourceManager.GetString("EditContactToolTip", resourceCulture);
            }
        }
        
        internal static string MainContactEdit {
            get {
                return ResourceManager.GetString("MainContactEdit", resourceCulture);
            }
        }
        
        internal static string MainContactEditToolTip {
            get {
                return ResourceManager.GetString("MainContactEditToolTip", resourceCulture);
            }
        }
        
        internal static string NewContact {
            get {
                return ResourceManager.GetString("NewContact", resourceCulture);
            }
        }
        
        internal static string NewContactToolTip {
            get {
                return ResourceManager.GetString("NewContactToolTip", resourceCulture);
            }
        }
    }
}
