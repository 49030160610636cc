/*
 * Holds one sale price of a stock item at a given PriceLevel, with the price before and including
 * VAT, an optional margin, a VAT key and a Tax reference. Setters report each write to
 * EntityObject change tracking, and the nested metadata supplies display names only, so no value
 * is range-checked by annotations.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemPriceMetadata))]
    public partial class StockItemPrice : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private decimal? _margin;
        /// <summary>
        /// Nullable, so a price without a margin keeps null rather than 0.
        /// </summary>
        public decimal? Margin { get { return _margin; } set { ReportPropertyChanging("Margin"); _margin = value; ReportPropertyChanged("Margin"); } }
        private int _priceLevel;
        /// <summary>
        /// A non-nullable int starting at 0; nothing in this class limits which levels exist or
        /// prevents two prices for one item from sharing a level.
        /// </summary>
        public int PriceLevel { get { return _priceLevel; } set { ReportPropertyChanging("PriceLevel"); _priceLevel = value; ReportPropertyChanged("PriceLevel"); } }
        private decimal _salePrice;
        /// <summary>
        /// SalePrice and SalePriceWithVAT are stored independently; nothing here applies a VAT rate
        /// to one to obtain the other, so both must be set by the caller.
        /// </summary>
        public decimal SalePrice { get { return _salePrice; } set { ReportPropertyChanging("SalePrice"); _salePrice = value; ReportPropertyChanged("SalePrice"); } }
        private decimal _salePriceWithVAT;
        public decimal SalePriceWithVAT { get { return _salePriceWithVAT; } set { ReportPropertyChanging("SalePriceWithVAT"); _salePriceWithVAT = value; ReportPropertyChanged("SalePriceWithVAT"); } }
        private int _saleVat_FK;
        /// <summary>
        /// The SaleVat_FK key and the Tax reference are separate fields, and setting one does not
        /// update the other.
        /// </summary>
        public int SaleVat_FK { get { return _saleVat_FK; } set { ReportPropertyChanging("SaleVat_FK"); _saleVat_FK = value; ReportPropertyChanged("SaleVat_FK"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private Tax _tax;
        public Tax Tax { get { return _tax; } set { ReportPropertyChanging("Tax"); _tax = value; ReportPropertyChanged("Tax"); } }

        /// <summary>
        /// Only DisplayName is declared, so negative prices or margins pass annotation validation.
        /// </summary>
        public class StockItemPriceMetadata
        {
            [DisplayName("Marže")]
            public object Margin { get; set; }
            [DisplayName("Cenová hladina")]
            public object PriceLevel { get; set; }
            [DisplayName("Prodejní cena")]
            public object SalePrice { get; set; }
            [DisplayName("Prodejní cena s DPH")]
            public object SalePriceWithVAT { get; set; }
        }
    }
}
