/*
 * Holds one line of a stock document: which item moved, in what quantity, at what unit and total
 * prices with and without VAT, the VAT rate and a print position. Setters report each write to
 * EntityObject change tracking, and the metadata class gives display names to the quantity, price
 * and rate properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockTransactionMetadata))]
    public partial class StockTransaction : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// The property name starts in lowercase, and the string passed to both report calls
        /// matches it exactly.
        /// </summary>
        private int _printOrder;
        public int printOrder { get { return _printOrder; } set { ReportPropertyChanging("printOrder"); _printOrder = value; ReportPropertyChanged("printOrder"); } }
        private decimal _quantity;
        /// <summary>
        /// Non-nullable; no sign rule is declared, so negative quantities pass annotation
        /// validation.
        /// </summary>
        public decimal Quantity { get { return _quantity; } set { ReportPropertyChanging("Quantity"); _quantity = value; ReportPropertyChanged("Quantity"); } }
        private StockDocument _stockDocument;
        /// <summary>
        /// The StockDocument reference and StockDocument_FK are separate fields and are not
        /// synchronised by these setters.
        /// </summary>
        public StockDocument StockDocument { get { return _stockDocument; } set { ReportPropertyChanging("StockDocument"); _stockDocument = value; ReportPropertyChanged("StockDocument"); } }
        private int _stockDocument_FK;
        public int StockDocument_FK { get { return _stockDocument_FK; } set { ReportPropertyChanging("StockDocument_FK"); _stockDocument_FK = value; ReportPropertyChanged("StockDocument_FK"); } }
        private StockItem _stockItem;
        /// <summary>
        /// Likewise the StockItem reference and StockItem_FK are set independently.
        /// </summary>
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private decimal _totalPrice;
        /// <summary>
        /// Totals are not computed from Quantity and UnitPrice: with Quantity 3 and UnitPrice 10,
        /// TotalPrice stays at whatever was last assigned, 0 on a new line, until it is set to 30.
        /// </summary>
        public decimal TotalPrice { get { return _totalPrice; } set { ReportPropertyChanging("TotalPrice"); _totalPrice = value; ReportPropertyChanged("TotalPrice"); } }
        private decimal _totalPriceWithVat;
        public decimal TotalPriceWithVat { get { return _totalPriceWithVat; } set { ReportPropertyChanging("TotalPriceWithVat"); _totalPriceWithVat = value; ReportPropertyChanged("TotalPriceWithVat"); } }
        private decimal _unitPrice;
        public decimal UnitPrice { get { return _unitPrice; } set { ReportPropertyChanging("UnitPrice"); _unitPrice = value; ReportPropertyChanged("UnitPrice"); } }
        private decimal _unitPriceWithVat;
        public decimal UnitPriceWithVat { get { return _unitPriceWithVat; } set { ReportPropertyChanging("UnitPriceWithVat"); _unitPriceWithVat = value; ReportPropertyChanged("UnitPriceWithVat"); } }
        private decimal _vatRate;
        /// <summary>
        /// A decimal rate kept on the line itself rather than a key to another row, so later
        /// changes elsewhere do not alter a transaction already holding a rate.
        /// </summary>
        public decimal VatRate { get { return _vatRate; } set { ReportPropertyChanging("VatRate"); _vatRate = value; ReportPropertyChanged("VatRate"); } }

        /// <summary>
        /// Only display names are declared here; no Range or Required rule constrains a transaction
        /// line.
        /// </summary>
        public class StockTransactionMetadata
        {
            [DisplayName("Množství")]
            public object Quantity { get; set; }
            [DisplayName("Cena celkem")]
            public object TotalPrice { get; set; }
            [DisplayName("Cena celkem s DPH")]
            public object TotalPriceWithVat { get; set; }
            [DisplayName("Jednotková cena")]
            public object UnitPrice { get; set; }
            [DisplayName("Jednotková cena s DPH")]
            public object UnitPriceWithVat { get; set; }
            [DisplayName("Sazba DPH")]
            public object VatRate { get; set; }
        }
    }
}
