using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ProductionOrderMetadata))]
    public partial class ProductionOrder : EntityObject
    {
        public int pkID { get; set; }
        public decimal? DatePlan { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }

        public class ProductionOrderMetadata
        {
            [DisplayName("Plán")]
            public object DatePlan { get; set; }
            [DisplayName("Položka")]
            public object StockItem { get; set; }
        }
    }
}
