/*
 * Holds one stock item as an Entity Framework EntityObject. Each scalar and single-reference
 * property keeps its value in a private field, and its setter calls ReportPropertyChanging before
 * the write and ReportPropertyChanged after it, so change tracking and any
 * PropertyChanging/PropertyChanged listeners see every assignment. Collection properties instead
 * build an empty EntityCollection on first read and assign without notifications. The nested
 * StockItemMetadata class is attached through MetadataType, so code reading data annotations takes
 * display names, length limits and ranges for same-named properties from it rather than from the
 * entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemMetadata))]
    public partial class StockItem : EntityObject
    {
        /// <summary>
        /// Backing fields start at their type defaults: 0 for int and decimal, false for bool, null
        /// for strings, references and nullable values, DateTime.MinValue for DateTime.
        /// </summary>
        private int _pkID;
        /// <summary>
        /// No setter in this class compares old and new values, so assigning the value already held
        /// still produces a Changing/Changed pair.
        /// </summary>
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private int? _allergens;
        /// <summary>
        /// Each setter passes its own property name to both report calls; a setter copied from
        /// another property must have both strings renamed, or the change is reported under the
        /// wrong member.
        /// </summary>
        public int? Allergens { get { return _allergens; } set { ReportPropertyChanging("Allergens"); _allergens = value; ReportPropertyChanged("Allergens"); } }
        private decimal _averagePrice;
        /// <summary>
        /// AveragePrice and AveragePriceInSalePrice are stored independently; nothing here derives
        /// one from the other, so code that updates one must set the other itself.
        /// </summary>
        public decimal AveragePrice { get { return _averagePrice; } set { ReportPropertyChanging("AveragePrice"); _averagePrice = value; ReportPropertyChanged("AveragePrice"); } }
        private decimal _averagePriceInSalePrice;
        public decimal AveragePriceInSalePrice { get { return _averagePriceInSalePrice; } set { ReportPropertyChanging("AveragePriceInSalePrice"); _averagePriceInSalePrice = value; ReportPropertyChanged("AveragePriceInSalePrice"); } }
        private decimal? _batchQuantity;
        /// <summary>
        /// BatchQuantity, BatchTime and BillQuantity are nullable, so null is a distinct state from
        /// 0 and survives round trips through these setters unchanged.
        /// </summary>
        public decimal? BatchQuantity { get { return _batchQuantity; } set { ReportPropertyChanging("BatchQuantity"); _batchQuantity = value; ReportPropertyChanged("BatchQuantity"); } }
        private int? _batchTime;
        public int? BatchTime { get { return _batchTime; } set { ReportPropertyChanging("BatchTime"); _batchTime = value; ReportPropertyChanged("BatchTime"); } }
        private decimal? _billQuantity;
        public decimal? BillQuantity { get { return _billQuantity; } set { ReportPropertyChanging("BillQuantity"); _billQuantity = value; ReportPropertyChanged("BillQuantity"); } }
        private int? _buttonColor;
        public int? ButtonColor { get { return _buttonColor; } set { ReportPropertyChanging("ButtonColor"); _buttonColor = value; ReportPropertyChanged("ButtonColor"); } }
        private decimal? _casePrice;
        /// <summary>
        /// Nullable, so null means no case price at all; the metadata range only constrains a value
        /// that is present.
        /// </summary>
        public decimal? CasePrice { get { return _casePrice; } set { ReportPropertyChanging("CasePrice"); _casePrice = value; ReportPropertyChanged("CasePrice"); } }
        private int? _caseVat_FK;
        public int? CaseVat_FK { get { return _caseVat_FK; } set { ReportPropertyChanging("CaseVat_FK"); _caseVat_FK = value; ReportPropertyChanged("CaseVat_FK"); } }
        private decimal? _contentQuantity;
        public decimal? ContentQuantity { get { return _contentQuantity; } set { ReportPropertyChanging("ContentQuantity"); _contentQuantity = value; ReportPropertyChanged("ContentQuantity"); } }
        private StockUnit _contentUnit;
        /// <summary>
        /// The ContentUnit reference and ContentUnit_FK are separate fields: setting one leaves the
        /// other as it was, and nothing in this class keeps them in step.
        /// </summary>
        public StockUnit ContentUnit { get { return _contentUnit; } set { ReportPropertyChanging("ContentUnit"); _contentUnit = value; ReportPropertyChanged("ContentUnit"); } }
        private int? _contentUnit_FK;
        public int? ContentUnit_FK { get { return _contentUnit_FK; } set { ReportPropertyChanging("ContentUnit_FK"); _contentUnit_FK = value; ReportPropertyChanged("ContentUnit_FK"); } }
        private int? _correctionContact_FK;
        public int? CorrectionContact_FK { get { return _correctionContact_FK; } set { ReportPropertyChanging("CorrectionContact_FK"); _correctionContact_FK = value; ReportPropertyChanged("CorrectionContact_FK"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        /// <summary>
        /// Non-nullable, so a new item holds 0 here while the nullable Created holds null until
        /// set.
        /// </summary>
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private DateTime _customDate;
        /// <summary>
        /// Non-nullable DateTime, so an item never given a date holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime CustomDate { get { return _customDate; } set { ReportPropertyChanging("CustomDate"); _customDate = value; ReportPropertyChanged("CustomDate"); } }
        private StockItemPrice _defaultPrice;
        /// <summary>
        /// A single price reference kept apart from the StockItemPrices collection and from
        /// DefaultPrice_FK; this class does not check that the default is a member of the
        /// collection or that the key matches the reference.
        /// </summary>
        public StockItemPrice DefaultPrice { get { return _defaultPrice; } set { ReportPropertyChanging("DefaultPrice"); _defaultPrice = value; ReportPropertyChanged("DefaultPrice"); } }
        private int? _defaultPrice_FK;
        public int? DefaultPrice_FK { get { return _defaultPrice_FK; } set { ReportPropertyChanging("DefaultPrice_FK"); _defaultPrice_FK = value; ReportPropertyChanged("DefaultPrice_FK"); } }
        private bool _deleted;
        /// <summary>
        /// Setting this flag removes the item from none of its collections; it is only a stored
        /// value here.
        /// </summary>
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _ean1;
        public string Ean1 { get { return _ean1; } set { ReportPropertyChanging("Ean1"); _ean1 = value; ReportPropertyChanged("Ean1"); } }
        private string _ean2;
        public string Ean2 { get { return _ean2; } set { ReportPropertyChanging("Ean2"); _ean2 = value; ReportPropertyChanged("Ean2"); } }
        private int? _eRPID;
        public int? ERPID { get { return _eRPID; } set { ReportPropertyChanging("ERPID"); _eRPID = value; ReportPropertyChanged("ERPID"); } }
        private decimal? _exciseValue;
        public decimal? ExciseValue { get { return _exciseValue; } set { ReportPropertyChanging("ExciseValue"); _exciseValue = value; ReportPropertyChanged("ExciseValue"); } }
        private int _expirationType;
        public int ExpirationType { get { return _expirationType; } set { ReportPropertyChanging("ExpirationType"); _expirationType = value; ReportPropertyChanged("ExpirationType"); } }
        private bool _hasCase;
        public bool HasCase { get { return _hasCase; } set { ReportPropertyChanging("HasCase"); _hasCase = value; ReportPropertyChanged("HasCase"); } }
        private bool _inInventoryCheck;
        public bool InInventoryCheck { get { return _inInventoryCheck; } set { ReportPropertyChanging("InInventoryCheck"); _inInventoryCheck = value; ReportPropertyChanged("InInventoryCheck"); } }
        private bool _inTopMenu;
        public bool InTopMenu { get { return _inTopMenu; } set { ReportPropertyChanging("InTopMenu"); _inTopMenu = value; ReportPropertyChanged("InTopMenu"); } }
        private EntityCollection<InventoryCheckItem> _inventoryCheckItem;
        /// <summary>
        /// The getter never returns null: the first read, or the first read after null was
        /// assigned, creates and keeps a fresh empty collection. The setter replaces the collection
        /// without any Changing/Changed report, unlike the scalar setters.
        /// </summary>
        public EntityCollection<InventoryCheckItem> InventoryCheckItem { get { return _inventoryCheckItem ?? (_inventoryCheckItem = new EntityCollection<InventoryCheckItem>()); } set { _inventoryCheckItem = value; } }
        private bool _isProduct;
        public bool IsProduct { get { return _isProduct; } set { ReportPropertyChanging("IsProduct"); _isProduct = value; ReportPropertyChanged("IsProduct"); } }
        private string _itemNo;
        public string ItemNo { get { return _itemNo; } set { ReportPropertyChanging("ItemNo"); _itemNo = value; ReportPropertyChanged("ItemNo"); } }
        private decimal _limit;
        /// <summary>
        /// Non-nullable decimal, so its default of 0 already satisfies the non-negative range in
        /// the metadata.
        /// </summary>
        public decimal Limit { get { return _limit; } set { ReportPropertyChanging("Limit"); _limit = value; ReportPropertyChanged("Limit"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private bool _noDiscount;
        public bool NoDiscount { get { return _noDiscount; } set { ReportPropertyChanging("NoDiscount"); _noDiscount = value; ReportPropertyChanged("NoDiscount"); } }
        private bool _noInventory;
        public bool NoInventory { get { return _noInventory; } set { ReportPropertyChanging("NoInventory"); _noInventory = value; ReportPropertyChanged("NoInventory"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        private string _originCountry;
        public string OriginCountry { get { return _originCountry; } set { ReportPropertyChanging("OriginCountry"); _originCountry = value; ReportPropertyChanged("OriginCountry"); } }
        private decimal? _packQuantity;
        public decimal? PackQuantity { get { return _packQuantity; } set { ReportPropertyChanging("PackQuantity"); _packQuantity = value; ReportPropertyChanged("PackQuantity"); } }
        private decimal _productQuantity;
        /// <summary>
        /// ProductQuantity, Quantity and TotalQuantity are separate stored values; none is computed
        /// from the others or from BillQuantity in this class.
        /// </summary>
        public decimal ProductQuantity { get { return _productQuantity; } set { ReportPropertyChanging("ProductQuantity"); _productQuantity = value; ReportPropertyChanged("ProductQuantity"); } }
        private decimal? _profitSharing;
        public decimal? ProfitSharing { get { return _profitSharing; } set { ReportPropertyChanging("ProfitSharing"); _profitSharing = value; ReportPropertyChanged("ProfitSharing"); } }
        private int? _profitSharingType;
        public int? ProfitSharingType { get { return _profitSharingType; } set { ReportPropertyChanging("ProfitSharingType"); _profitSharingType = value; ReportPropertyChanged("ProfitSharingType"); } }
        private int? _pubProduction_FK;
        public int? PubProduction_FK { get { return _pubProduction_FK; } set { ReportPropertyChanging("PubProduction_FK"); _pubProduction_FK = value; ReportPropertyChanged("PubProduction_FK"); } }
        private decimal _quantity;
        public decimal Quantity { get { return _quantity; } set { ReportPropertyChanging("Quantity"); _quantity = value; ReportPropertyChanged("Quantity"); } }
        private decimal? _recyclingFee;
        public decimal? RecyclingFee { get { return _recyclingFee; } set { ReportPropertyChanging("RecyclingFee"); _recyclingFee = value; ReportPropertyChanged("RecyclingFee"); } }
        private EntityCollection<StockProductItem> _refProduct;
        /// <summary>
        /// Holds StockProductItem entries just as StockProductItems does, but in its own backing
        /// field, so the two are distinct collection objects and adding to one does not add to the
        /// other.
        /// </summary>
        public EntityCollection<StockProductItem> RefProduct { get { return _refProduct ?? (_refProduct = new EntityCollection<StockProductItem>()); } set { _refProduct = value; } }
        private bool _returnable;
        public bool Returnable { get { return _returnable; } set { ReportPropertyChanging("Returnable"); _returnable = value; ReportPropertyChanged("Returnable"); } }
        private decimal _salePrice;
        public decimal SalePrice { get { return _salePrice; } set { ReportPropertyChanging("SalePrice"); _salePrice = value; ReportPropertyChanged("SalePrice"); } }
        private string _shortName;
        public string ShortName { get { return _shortName; } set { ReportPropertyChanging("ShortName"); _shortName = value; ReportPropertyChanged("ShortName"); } }
        private Stock _stock;
        public Stock Stock { get { return _stock; } set { ReportPropertyChanging("Stock"); _stock = value; ReportPropertyChanged("Stock"); } }
        private int _stock_FK;
        /// <summary>
        /// Unlike StockCategory_FK, StockUnit_FK and VatRate_FK, this key has no range in the
        /// metadata, so its default 0 passes annotation validation.
        /// </summary>
        public int Stock_FK { get { return _stock_FK; } set { ReportPropertyChanging("Stock_FK"); _stock_FK = value; ReportPropertyChanged("Stock_FK"); } }
        private StockCategory _stockCategory;
        public StockCategory StockCategory { get { return _stockCategory; } set { ReportPropertyChanging("StockCategory"); _stockCategory = value; ReportPropertyChanged("StockCategory"); } }
        private int _stockCategory_FK;
        /// <summary>
        /// Its default 0 fails the metadata range of 1 to int.MaxValue, so an item validated before
        /// a category key is assigned is rejected.
        /// </summary>
        public int StockCategory_FK { get { return _stockCategory_FK; } set { ReportPropertyChanging("StockCategory_FK"); _stockCategory_FK = value; ReportPropertyChanged("StockCategory_FK"); } }
        private StockItemImage _stockItemImage;
        public StockItemImage StockItemImage { get { return _stockItemImage; } set { ReportPropertyChanging("StockItemImage"); _stockItemImage = value; ReportPropertyChanged("StockItemImage"); } }
        private EntityCollection<StockItemPrice> _stockItemPrices;
        /// <summary>
        /// Same lazy creation as the other collections: reading it on a new item yields an empty
        /// collection, never null.
        /// </summary>
        public EntityCollection<StockItemPrice> StockItemPrices { get { return _stockItemPrices ?? (_stockItemPrices = new EntityCollection<StockItemPrice>()); } set { _stockItemPrices = value; } }
        private EntityCollection<StockItemStep> _stockItemStep;
        public EntityCollection<StockItemStep> StockItemStep { get { return _stockItemStep ?? (_stockItemStep = new EntityCollection<StockItemStep>()); } set { _stockItemStep = value; } }
        private EntityCollection<StockItemVolume> _stockItemVolume;
        public EntityCollection<StockItemVolume> StockItemVolume { get { return _stockItemVolume ?? (_stockItemVolume = new EntityCollection<StockItemVolume>()); } set { _stockItemVolume = value; } }
        private EntityCollection<StockProductItem> _stockProductItems;
        public EntityCollection<StockProductItem> StockProductItems { get { return _stockProductItems ?? (_stockProductItems = new EntityCollection<StockProductItem>()); } set { _stockProductItems = value; } }
        private EntityCollection<StockTransaction> _stockTransaction;
        public EntityCollection<StockTransaction> StockTransaction { get { return _stockTransaction ?? (_stockTransaction = new EntityCollection<StockTransaction>()); } set { _stockTransaction = value; } }
        private StockUnit _stockUnit;
        public StockUnit StockUnit { get { return _stockUnit; } set { ReportPropertyChanging("StockUnit"); _stockUnit = value; ReportPropertyChanged("StockUnit"); } }
        private int _stockUnit_FK;
        public int StockUnit_FK { get { return _stockUnit_FK; } set { ReportPropertyChanging("StockUnit_FK"); _stockUnit_FK = value; ReportPropertyChanged("StockUnit_FK"); } }
        private Tax _tax;
        /// <summary>
        /// This Tax reference has no key property beside it, and nothing here links it to
        /// VatRate_FK or VatRateForTakeOut_FK.
        /// </summary>
        public Tax Tax { get { return _tax; } set { ReportPropertyChanging("Tax"); _tax = value; ReportPropertyChanged("Tax"); } }
        private decimal _totalAmount;
        /// <summary>
        /// TotalAmount and TotalAmountInSalePrice are stored as given; nothing here multiplies a
        /// quantity by a price to produce them.
        /// </summary>
        public decimal TotalAmount { get { return _totalAmount; } set { ReportPropertyChanging("TotalAmount"); _totalAmount = value; ReportPropertyChanged("TotalAmount"); } }
        private decimal _totalAmountInSalePrice;
        public decimal TotalAmountInSalePrice { get { return _totalAmountInSalePrice; } set { ReportPropertyChanging("TotalAmountInSalePrice"); _totalAmountInSalePrice = value; ReportPropertyChanged("TotalAmountInSalePrice"); } }
        private decimal _totalQuantity;
        public decimal TotalQuantity { get { return _totalQuantity; } set { ReportPropertyChanging("TotalQuantity"); _totalQuantity = value; ReportPropertyChanged("TotalQuantity"); } }
        private bool _unspecifiedItem;
        public bool UnspecifiedItem { get { return _unspecifiedItem; } set { ReportPropertyChanging("UnspecifiedItem"); _unspecifiedItem = value; ReportPropertyChanged("UnspecifiedItem"); } }
        private int _vatRate_FK;
        public int VatRate_FK { get { return _vatRate_FK; } set { ReportPropertyChanging("VatRate_FK"); _vatRate_FK = value; ReportPropertyChanged("VatRate_FK"); } }
        private int? _vatRateForTakeOut_FK;
        /// <summary>
        /// Nullable and without a range in the metadata, so null passes validation while VatRate_FK
        /// must be at least 1.
        /// </summary>
        public int? VatRateForTakeOut_FK { get { return _vatRateForTakeOut_FK; } set { ReportPropertyChanging("VatRateForTakeOut_FK"); _vatRateForTakeOut_FK = value; ReportPropertyChanged("VatRateForTakeOut_FK"); } }
        private bool _visible;
        public bool Visible { get { return _visible; } set { ReportPropertyChanging("Visible"); _visible = value; ReportPropertyChanged("Visible"); } }
        private decimal? _weight;
        public decimal? Weight { get { return _weight; } set { ReportPropertyChanging("Weight"); _weight = value; ReportPropertyChanged("Weight"); } }
        private bool _weighted;
        public bool Weighted { get { return _weighted; } set { ReportPropertyChanging("Weighted"); _weighted = value; ReportPropertyChanged("Weighted"); } }
        private string _workflow;
        /// <summary>
        /// No length limit is declared for this string in the metadata, so annotation validation
        /// accepts any length.
        /// </summary>
        public string Workflow { get { return _workflow; } set { ReportPropertyChanging("Workflow"); _workflow = value; ReportPropertyChanged("Workflow"); } }

        /// <summary>
        /// Only property names tie these members to the entity; their object type and values are
        /// never read. A name matching no entity property attaches its attributes to nothing. In
        /// the messages, {0} is replaced by the display name and {1} and {2} by the range bounds
        /// or, for StringLength, the maximum length.
        /// </summary>
        public class StockItemMetadata
        {
            [DisplayName("Průměrná cena")]
            public object AveragePrice { get; set; }
            [DisplayName("Množství v dávce")]
            public object BatchQuantity { get; set; }
            [DisplayName("Doba dávky")]
            public object BatchTime { get; set; }
            [DisplayName("Prodané množství")]
            public object BillQuantity { get; set; }
            /// <summary>
            /// Null passes because RangeAttribute skips null; a present value is compared as a
            /// double, so 0 passes and -0.01 fails.
            /// </summary>
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Cena obalu")]
            public object CasePrice { get; set; }
            [DisplayName("DPH obalu")]
            public object CaseVat_FK { get; set; }
            [DisplayName("Jednotka obsahu")]
            public object ContentUnit_FK { get; set; }
            [DisplayName("Datum")]
            public object CustomDate { get; set; }
            /// <summary>
            /// A null EAN passes because StringLength skips null; 48 characters pass and 49 fail.
            /// </summary>
            [StringLength(48, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("EAN 1")]
            public object Ean1 { get; set; }
            [StringLength(48, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("EAN 2")]
            public object Ean2 { get; set; }
            [DisplayName("Trvanlivost")]
            public object ExpirationType { get; set; }
            [DisplayName("Výrobek")]
            public object IsProduct { get; set; }
            /// <summary>
            /// Caps the item number at 20 characters; null passes.
            /// </summary>
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo položky")]
            public object ItemNo { get; set; }
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Limit")]
            public object Limit { get; set; }
            /// <summary>
            /// Required rejects null, an empty string and, since AllowEmptyStrings is left false, a
            /// string of only whitespace; StringLength then caps an accepted name at 200
            /// characters.
            /// </summary>
            [Required(ErrorMessage = "Položka {0} je povinná.")]
            [StringLength(200, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Název")]
            public object Name { get; set; }
            /// <summary>
            /// Allows up to 1000 characters; a 1001-character note fails with the display name and
            /// 1000 in the message.
            /// </summary>
            [StringLength(1000, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Poznámka")]
            public object Note { get; set; }
            /// <summary>
            /// Null passes; a present value must be 0 or more.
            /// </summary>
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Množství v balení")]
            public object PackQuantity { get; set; }
            [DisplayName("Počet k tisku")]
            public object PrintQuantity { get; set; }
            /// <summary>
            /// Non-nullable, so the default 0 passes; only a negative product quantity fails.
            /// </summary>
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Množství výrobku")]
            public object ProductQuantity { get; set; }
            [DisplayName("Množství")]
            public object Quantity { get; set; }
            [DisplayName("Prodejní cena")]
            public object SalePrice { get; set; }
            /// <summary>
            /// Caps the short name at 50 characters; unlike Name it is not required, so null
            /// passes.
            /// </summary>
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Krátký název")]
            public object ShortName { get; set; }
            /// <summary>
            /// With bounds 1 to int.MaxValue the message reads from 1 to 2147483647; a key of 0 or
            /// any negative key fails.
            /// </summary>
            [Range(1, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Kategorie")]
            public object StockCategory_FK { get; set; }
            /// <summary>
            /// Same rule as the category key: the default 0 fails until a unit key of 1 or more is
            /// set.
            /// </summary>
            [Range(1, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Jednotka")]
            public object StockUnit_FK { get; set; }
            [DisplayName("Celkem")]
            public object TotalAmount { get; set; }
            [DisplayName("Celkové množství")]
            public object TotalQuantity { get; set; }
            /// <summary>
            /// Same lower bound of 1 applies; VatRateForTakeOut_FK carries no such rule.
            /// </summary>
            [Range(1, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Sazba DPH")]
            public object VatRate_FK { get; set; }
            /// <summary>
            /// Visible and Weighted get display names only, so any bool passes validation.
            /// </summary>
            [DisplayName("Viditelná")]
            public object Visible { get; set; }
            [DisplayName("Vážená")]
            public object Weighted { get; set; }
        }
    }
}
