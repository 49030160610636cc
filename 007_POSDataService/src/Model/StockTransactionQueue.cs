using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockTransactionQueueMetadata))]
    public partial class StockTransactionQueue : EntityObject
    {
        public int pkID { get; set; }
        public DateTime Date { get; set; }
        public decimal ProcessedQuantity { get; set; }
        public decimal QuantityToProcess { get; set; }
        public int Stock_FK { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }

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
