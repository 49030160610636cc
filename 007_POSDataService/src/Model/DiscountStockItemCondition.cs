using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountStockItemConditionMetadata))]
    public partial class DiscountStockItemCondition : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int DiscountDefinition_FK { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }

        public class DiscountStockItemConditionMetadata
        {
        }
    }
}
