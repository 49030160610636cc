using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    public partial class DiscountStockCategory : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int DiscountDefinition_FK { get; set; }
        public int OptimalizationTask { get; set; }
        public int StockCategory_FK { get; set; }
    }
}
