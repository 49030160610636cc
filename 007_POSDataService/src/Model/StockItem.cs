using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemMetadata))]
    public partial class StockItem : EntityObject
    {
        public int pkID { get; set; }
        public int? Allergens { get; set; }
        public decimal AveragePrice { get; set; }
        public decimal? BatchQuantity { get; set; }
        public int? BatchTime { get; set; }
        public decimal? BillQuantity { get; set; }
        public int? ButtonColor { get; set; }
        public decimal? CasePrice { get; set; }
        public int? CaseVat_FK { get; set; }
        public decimal? ContentQuantity { get; set; }
        public StockUnit ContentUnit { get; set; }
        public int? ContentUnit_FK { get; set; }
        public int? CorrectionContact_FK { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public DateTime CustomDate { get; set; }
        public StockItemPrice DefaultPrice { get; set; }
        public int? DefaultPrice_FK { get; set; }
        public bool Deleted { get; set; }
        public string Ean1 { get; set; }
        public string Ean2 { get; set; }
        public int? ERPID { get; set; }
        public decimal? ExciseValue { get; set; }
        public int ExpirationType { get; set; }
        public bool HasCase { get; set; }
        public bool InInventoryCheck { get; set; }
        public bool InTopMenu { get; set; }
        private EntityCollection<InventoryCheckItem> _inventoryCheckItem;
        public EntityCollection<InventoryCheckItem> InventoryCheckItem { get { return _inventoryCheckItem ?? (_inventoryCheckItem = new EntityCollection<InventoryCheckItem>()); } set { _inventoryCheckItem = value; } }
        public bool IsProduct { get; set; }
        public string ItemNo { get; set; }
        public decimal Limit { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Name { get; set; }
        public bool NoDiscount { get; set; }
        public bool NoInventory { get; set; }
        public string Note { get; set; }
        public string OriginCountry { get; set; }
        public decimal? PackQuantity { get; set; }
        public decimal ProductQuantity { get; set; }
        public decimal? ProfitSharing { get; set; }
        public int? ProfitSharingType { get; set; }
        public int? PubProduction_FK { get; set; }
        public decimal Quantity { get; set; }
        public decimal? RecyclingFee { get; set; }
        private EntityCollection<StockProductItem> _refProduct;
        public EntityCollection<StockProductItem> RefProduct { get { return _refProduct ?? (_refProduct = new EntityCollection<StockProductItem>()); } set { _refProduct = value; } }
        public bool Returnable { get; set; }
        public string ShortName { get; set; }
        public Stock Stock { get; set; }
        public int Stock_FK { get; set; }
        public StockCategory StockCategory { get; set; }
        public int StockCategory_FK { get; set; }
        public StockItemImage StockItemImage { get; set; }
        private EntityCollection<StockItemPrice> _stockItemPrices;
        public EntityCollection<StockItemPrice> StockItemPrices { get { return _stockItemPrices ?? (_stockItemPrices = new EntityCollection<StockItemPrice>()); } set { _stockItemPrices = value; } }
        private EntityCollection<StockItemStep> _stockItemStep;
        public EntityCollection<StockItemStep> StockItemStep { get { return _stockItemStep ?? (_stockItemStep = new EntityCollection<StockItemStep>()); } set { _stockItemStep = value; } }
        private EntityCollection<StockItemVolume> _stockItemVolume;
        public EntityCollection<StockItemVolume> StockItemVolume { get { return _stockItemVolume ?? (_stockItemVolume = new EntityCollection<StockItemVolume>()); } set { _stockItemVolume = value; } }
        private EntityCollection<StockProductItem> _stockProductItems;
        public EntityCollection<StockProductItem> StockProductItems { get { return _stockProductItems ?? (_stockProductItems = new EntityCollection<StockProductItem>()); } set { _stockProductItems = value; } }
        private EntityCollection<StockTransaction> _stockTransaction;
        public EntityCollection<StockTransaction> StockTransaction { get { return _stockTransaction ?? (_stockTransaction = new EntityCollection<StockTransaction>()); } set { _stockTransaction = value; } }
        public StockUnit StockUnit { get; set; }
        public int StockUnit_FK { get; set; }
        public Tax Tax { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalAmountInSalePrice { get; set; }
        public bool UnspecifiedItem { get; set; }
        public int VatRate_FK { get; set; }
        public int? VatRateForTakeOut_FK { get; set; }
        public bool Visible { get; set; }
        public decimal? Weight { get; set; }
        public bool Weighted { get; set; }
        public string Workflow { get; set; }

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
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Cena obalu")]
            public object CasePrice { get; set; }
            [DisplayName("DPH obalu")]
            public object CaseVat_FK { get; set; }
            [DisplayName("Jednotka obsahu")]
            public object ContentUnit_FK { get; set; }
            [DisplayName("Datum")]
            public object CustomDate { get; set; }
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
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo položky")]
            public object ItemNo { get; set; }
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Limit")]
            public object Limit { get; set; }
            [Required(ErrorMessage = "Položka {0} je povinná.")]
            [StringLength(200, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Název")]
            public object Name { get; set; }
            [StringLength(1000, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Poznámka")]
            public object Note { get; set; }
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Množství v balení")]
            public object PackQuantity { get; set; }
            [DisplayName("Počet k tisku")]
            public object PrintQuantity { get; set; }
            [Range(0d, double.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Množství výrobku")]
            public object ProductQuantity { get; set; }
            [DisplayName("Množství")]
            public object Quantity { get; set; }
            [DisplayName("Prodejní cena")]
            public object SalePrice { get; set; }
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Krátký název")]
            public object ShortName { get; set; }
            [Range(1, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Kategorie")]
            public object StockCategory_FK { get; set; }
            [Range(1, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Jednotka")]
            public object StockUnit_FK { get; set; }
            [DisplayName("Celkem")]
            public object TotalAmount { get; set; }
            [DisplayName("Celkové množství")]
            public object TotalQuantity { get; set; }
            [Range(1, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Sazba DPH")]
            public object VatRate_FK { get; set; }
            [DisplayName("Viditelná")]
            public object Visible { get; set; }
            [DisplayName("Vážená")]
            public object Weighted { get; set; }
        }
    }
}
