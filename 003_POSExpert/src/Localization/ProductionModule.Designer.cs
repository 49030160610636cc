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
    internal class ProductionModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProductionModule() {
        }
        
        /// <summary>
        ///   Vrací informace o prostředku se silnými typy, které používá objekt ResourceManager třídy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("POS.Expert.Localization.ProductionModule", typeof(ProductionModule).Assembly);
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
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá CloneProduction.
        /// </summary>
        internal static string CloneProduction {
            get {
                return ResourceManager.GetString("CloneProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá CloseProductionConfirmation.
        /// </summary>
        internal static string CloseProductionConfirmation {
            get {
                return ResourceManager.GetString("CloseProductionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá DateFrom.
        /// </summary>
        internal static string DateFrom {
            get {
                return ResourceManager.GetString("DateFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá DateTo.
        /// </summary>
        internal static string DateTo {
            get {
                return ResourceManager.GetString("DateTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá DeleteProduction.
        /// </summary>
        internal static string DeleteProduction {
            get {
                return ResourceManager.GetString("DeleteProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá ItemReferenceError.
        /// </summary>
        internal static string ItemReferenceError {
            get {
                return ResourceManager.GetString("ItemReferenceError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá LaterProductionExist.
        /// </summary>
        internal static string LaterProductionExist {
            get {
                return ResourceManager.GetString("LaterProductionExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá NewOrderProduction.
        /// </summary>
        internal static string NewOrderProduction {
            get {
                return ResourceManager.GetString("NewOrderProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá NewProduction.
        /// </summary>
        internal static string NewProduction {
            get {
                return ResourceManager.GetString("NewProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá OpenProduction.
        /// </summary>
        internal static string OpenProduction {
            get {
                return ResourceManager.GetString("OpenProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá PrintConsumptionOfItemByProd1.
        /// </summary>
        internal static string PrintConsumptionOfItemByProd1 {
            get {
                return ResourceManager.GetString("PrintConsumptionOfItemByProd1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá PrintConsumptionOfItemByProd2.
        /// </summary>
        internal static string PrintConsumptionOfItemByProd2 {
            get {
                return ResourceManager.GetString("PrintConsumptionOfItemByProd2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá PrintProduction.
        /// </summary>
        internal static string PrintProduction {
            get {
                return ResourceManager.GetString("PrintProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá PrintProductionList.
        /// </summary>
        internal static string PrintProductionList {
            get {
                return ResourceManager.GetString("PrintProductionList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá PrintProductionPlan.
        /// </summary>
        internal static string PrintProductionPlan {
            get {
                return ResourceManager.GetString("PrintProductionPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá ProductionMustBeSelected.
        /// </summary>
        internal static string ProductionMustBeSelected {
            get {
                return ResourceManager.GetString("ProductionMustBeSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá Stock.
        /// </summary>
        internal static string Stock {
            get {
                return ResourceManager.GetString("Stock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá zlokalizovaný řetězec, který odpovídá StockItemNotExists.
        /// </summary>
        internal static string StockItemNotExists {
            get {
                return ResourceManager.GetString("StockItemNotExists", resourceCulture);
            }
        }
    }
}
