using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountStockItemMetadata))]
    public partial class DiscountStockItem : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int DiscountDefinition_FK { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }
        public decimal UnitPrice { get; set; }

        public class DiscountStockItemMetadata
        {
        }
    }
}
