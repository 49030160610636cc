namespace POS.Expert.Localization {
    /// <summary>
    ///   Třída prostředku se silnými typy pro vyhledávání řetězců, lokalizovaných atd.
    /// </summary>
    // Tuto třídu vygenerovala třída StronglyTypedResourceBuilder
    // pomocí nástroje jako ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor založený na formátu .ResX.
    // a znovu spusťte nástroj ResGen s možností /str nebo znovu sestavte svůj projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ProductionOrderModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProductionOrderModule() {
        }
        
        /// <summary>
        ///   Vrací informace o prostředku se silnými typy, které používá objekt ResourceManager třídy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("POS.Expert.Localization.ProductionOrderModule", typeof(ProductionOrderModule).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního přístupu k prostředkům u vlákna pro veškerá 
        ///   vyhledávání prostředků pomocí této třídy prostředku se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá ContactAndDatesMustBeSelected.
        /// </summary>
        internal static string ContactAndDatesMustBeSelected {
            get {
                return ResourceManager.GetString("ContactAndDatesMustBeSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá CopyDays.
        /// </summary>
        internal static string CopyDays {
            get {
                return ResourceManager.GetString("CopyDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá CopyDaysTooltip.
        /// </summary>
        internal static string CopyDaysTooltip {
            get {
                return ResourceManager.GetString("CopyDaysTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá CopyPlan.
        /// </summary>
        internal static string CopyPlan {
            get {
                return ResourceManager.GetString("CopyPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá CopyPlanTooltip.
        /// </summary>
        internal static string CopyPlanTooltip {
            get {
                return ResourceManager.GetString("CopyPlanTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá DeletePlanItem.
        /// </summary>
        internal static string DeletePlanItem {
            get {
                return ResourceManager.GetString("DeletePlanItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá DeletePlanItemToolTip.
        /// </summary>
        internal static string DeletePlanItemToolTip {
            get {
                return ResourceManager.GetString("DeletePlanItemToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá DiscardPlan.
        /// </summary>
        internal static string DiscardPlan {
            get {
                return ResourceManager.GetString("DiscardPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá DiscardPlanTooltip.
        /// </summary>
        internal static string DiscardPlanTooltip {
            get {
                return ResourceManager.GetString("DiscardPlanTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá NewPlanItem.
        /// </summary>
        internal static string NewPlanItem {
            get {
                return ResourceManager.GetString("NewPlanItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá NewPlanItemToolTip.
        /// </summary>
        internal static string NewPlanItemToolTip {
            get {
                return ResourceManager.GetString("NewPlanItemToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá PlanWasChangedConfirmation.
        /// </summary>
        internal static string PlanWasChangedConfirmation {
            get {
                return ResourceManager.GetString("PlanWasChangedConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá SaveChanges.
        /// </summary>
        internal static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá SaveChangesToolTip.
        /// </summary>
        internal static string SaveChangesToolTip {
            get {
                return ResourceManager.GetString("SaveChangesToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá StockItemAlreadyExists.
        /// </summary>
        internal static string StockItemAlreadyExists {
            get {
                return ResourceManager.GetString("StockItemAlreadyExists", resourceCulture);
            }
        }
    }
}
