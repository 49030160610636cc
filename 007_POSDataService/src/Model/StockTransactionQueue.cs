/*
 * Entity Framework entity for one queued stock transaction, holding the processed and
 * still-to-process quantities for a stock and a stock item. Each setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the object context sees every change. The
 * nested metadata class supplies display labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockTransactionQueueMetadata))]
    public partial class StockTransactionQueue : EntityObject
    {
        /// <summary>
        /// Backs pkID. The string passed to both report calls must equal the property name exactly,
        /// and the field is written between the two calls.
        /// </summary>
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime _date;
        public DateTime Date { get { return _date; } set { ReportPropertyChanging("Date"); _date = value; ReportPropertyChanged("Date"); } }
        private decimal _processedQuantity;
        public decimal ProcessedQuantity { get { return _processedQuantity; } set { ReportPropertyChanging("ProcessedQuantity"); _processedQuantity = value; ReportPropertyChanged("ProcessedQuantity"); } }
        private decimal _quantityToProcess;
        public decimal QuantityToProcess { get { return _quantityToProcess; } set { ReportPropertyChanging("QuantityToProcess"); _quantityToProcess = value; ReportPropertyChanged("QuantityToProcess"); } }
        private int _stock_FK;
        public int Stock_FK { get { return _stock_FK; } set { ReportPropertyChanging("Stock_FK"); _stock_FK = value; ReportPropertyChanged("Stock_FK"); } }
        /// <summary>
        /// The StockItem reference and StockItem_FK are separate fields. Each setter changes only
        /// its own, so code that sets one and later reads the other must set both.
        /// </summary>
        private StockItem _stockItem;
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }

        /// <summary>
        /// Its object-typed properties exist only to carry DisplayName attributes. MetadataType
        /// matches them to the entity by name, so renaming Date, ProcessedQuantity or
        /// QuantityToProcess silently drops that label.
        /// </summary>
        public class StockTransactionQueueMetadata
        {
            [DisplayName("Datum")]
            public object Date { get; set; }
            [DisplayName("Zpracované množství")]
            public object ProcessedQuantity { get; set; }
            [DisplayName("Množství ke zpracování")]
            public object QuantityToProcess { get; set; }
        }
    }
}
