/*
 * Tracks one line of a Production record, linked by Production_FK, as an Entity Framework
 * EntityObject. Each line holds a stock item reference with its key, a quantity, three price
 * values and a print order. Every setter calls ReportPropertyChanging before it stores the value
 * and ReportPropertyChanged after, so the change tracker and any PropertyChanging or
 * PropertyChanged listeners see each assignment.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ProductionItemMetadata))]
    public partial class ProductionItem : EntityObject
    {
        private int _pkID;
        /// <summary>
        /// The setters never compare the old and new values, so assigning the same number again
        /// still raises both notifications.
        /// </summary>
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _printOrder;
        public int PrintOrder { get { return _printOrder; } set { ReportPropertyChanging("PrintOrder"); _printOrder = value; ReportPropertyChanged("PrintOrder"); } }
        private int _production_FK;
        public int Production_FK { get { return _production_FK; } set { ReportPropertyChanging("Production_FK"); _production_FK = value; ReportPropertyChanged("Production_FK"); } }
        private decimal _quantity;
        public decimal Quantity { get { return _quantity; } set { ReportPropertyChanging("Quantity"); _quantity = value; ReportPropertyChanged("Quantity"); } }
        private StockItem _stockItem;
        /// <summary>
        /// The StockItem reference and StockItem_FK are kept in separate fields. Setting one here
        /// leaves the other untouched, so the two can disagree until both are assigned.
        /// </summary>
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private decimal _unitPrice;
        /// <summary>
        /// UnitPrice, UnitPriceWithVat and VatRate are stored exactly as given. Nothing in this
        /// class derives one from the others, so they stay consistent only if they are set
        /// together.
        /// </summary>
        public decimal UnitPrice { get { return _unitPrice; } set { ReportPropertyChanging("UnitPrice"); _unitPrice = value; ReportPropertyChanged("UnitPrice"); } }
        private decimal _unitPriceWithVat;
        public decimal UnitPriceWithVat { get { return _unitPriceWithVat; } set { ReportPropertyChanging("UnitPriceWithVat"); _unitPriceWithVat = value; ReportPropertyChanged("UnitPriceWithVat"); } }
        private decimal _vatRate;
        public decimal VatRate { get { return _vatRate; } set { ReportPropertyChanging("VatRate"); _vatRate = value; ReportPropertyChanged("VatRate"); } }

        /// <summary>
        /// This is the empty buddy class named by MetadataType. Attributes placed here apply to the
        /// entity property with the same name.
        /// </summary>
        public class ProductionItemMetadata
        {
        }
    }
}
