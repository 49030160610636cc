using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(InventoryCheckItemMetadata))]
    public partial class InventoryCheckItem : EntityObject
    {
        public int pkID { get; set; }
        public decimal ContentQuantity { get; set; }
        public bool Deleted { get; set; }
        public int InventoryCheck_FK { get; set; }
        public bool IsChanged { get; set; }
        public decimal NewQuantity { get; set; }
        public int printOrder { get; set; }
        public decimal Quantity { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }
        public decimal UnitPrice { get; set; }

        public class InventoryCheckItemMetadata
        {
            [DisplayName("Obsah")]
            public object ContentQuantity { get; set; }
            [DisplayName("Rozdíl")]
            public object DiffQuantity { get; set; }
            [DisplayName("Zjištěné množství")]
            public object NewQuantity { get; set; }
            [DisplayName("Množství")]
            public object Quantity { get; set; }
            [DisplayName("Jednotková cena")]
            public object UnitPrice { get; set; }
        }
    }
}
