using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ProductionItemMetadata))]
    public partial class ProductionItem : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int PrintOrder { get; set; }
        public int Production_FK { get; set; }
        public decimal Quantity { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal VatRate { get; set; }

        public class ProductionItemMetadata
        {
        }
    }
}
