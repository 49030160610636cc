namespace POS.Expert.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DahuaModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DahuaModule() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POS.Expert.Localization.DahuaModule", typeof(DahuaModule).Assembly);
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
        
        internal static string Channels {
            get {
                return ResourceManager.GetString("Channels", resourceCulture);
            }
        }
        
        internal static string DeleteConfirmation {
            get {
                return ResourceManager.GetString("DeleteConfirmation", resourceCulture);
            }
        }
        
        internal static string DeleteDevice {
            get {
                return ResourceManager.GetString("DeleteDevice", resourceCulture);
            }
        }
        
        internal static string DeleteDeviceTooltip {
            get {
                return ResourceManager.GetString("DeleteDeviceTooltip", resourceCulture);
            }
        }
        
        internal static string Devices {
            get {
                return ResourceManager.GetString("Devices", resourceCulture);
            }
        }
        
        internal static string EditDevice {
            get {
                return ResourceManager.GetString("EditDevice", resourceCulture);
            }
        }
        
        internal static string EditDeviceTooltip {
            get {
                return ResourceManager.GetString("EditDeviceTooltip", resourceCulture);
            }
        }
        
        internal static string NewDevice {
            get {
                return ResourceManager.GetString("NewDevice", resourceCulture);
            }
        }
        
        internal static string NewDeviceTooltip {
            get {
                return ResourceManager.GetString("NewDeviceTooltip", resourceCulture);
            }
        }
        
        internal static string ShowAllChannels {
            get {
                return ResourceManager.GetString("ShowAllChannels", resourceCulture);
            }
        }
        
        internal static string ShowAllChannelsTooltip {
            get {
                return ResourceManager.GetString("ShowAllChannelsTooltip", resourceCulture);
            }
        }
        
        internal static string ShowChannel {
            get {
                return ResourceManager.GetString("ShowChannel", resourceCulture);
            }
        }
        
        internal static string ShowChannelTooltip {
            get {
                return ResourceManager.GetString("ShowChannelTooltip", resourceCulture);
            }
        }
    }
}
