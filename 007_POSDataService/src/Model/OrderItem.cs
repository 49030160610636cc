using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(OrderItemMetadata))]
    public partial class OrderItem : EntityObject
    {
        public int pkID { get; set; }
        public decimal? ConfirmedQuantity { get; set; }
        public bool Deleted { get; set; }
        public int Order_FK { get; set; }
        public decimal Quantity { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal VatRate { get; set; }

        public class OrderItemMetadata
        {
            [DisplayName("Potvrzené množství")]
            public object ConfirmedQuantity { get; set; }
            [DisplayName("Množství")]
            public object Quantity { get; set; }
        }
    }
}
