using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockTransactionMetadata))]
    public partial class StockTransaction : EntityObject
    {
        public int pkID { get; set; }
        public int printOrder { get; set; }
        public decimal Quantity { get; set; }
        public StockDocument StockDocument { get; set; }
        public int StockDocument_FK { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalPriceWithVat { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitPriceWithVat { get; set; }
        public decimal VatRate { get; set; }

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
