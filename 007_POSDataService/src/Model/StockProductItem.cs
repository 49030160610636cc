using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockProductItemMetadata))]
    public partial class StockProductItem : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public decimal LossInPercent { get; set; }
        public StockItem ParentStockItem { get; set; }
        public int ParentStockItem_FK { get; set; }
        public decimal Quantity { get; set; }
        public StockItem RefStockItem { get; set; }
        public int StockItem_FK { get; set; }
        public StockUnit StockUnit { get; set; }
        public int StockUnit_FK { get; set; }

        public class StockProductItemMetadata
        {
            [DisplayName("Ztráta %")]
            public object LossInPercent { get; set; }
            [DisplayName("Množství")]
            public object Quantity { get; set; }
        }
    }
}
