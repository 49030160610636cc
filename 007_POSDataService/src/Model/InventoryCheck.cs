using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(InventoryCheckMetadata))]
    public partial class InventoryCheck : EntityObject
    {
        public int pkID { get; set; }
        public DateTime CheckDate { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public bool Deleted { get; set; }
        public string DocNo { get; set; }
        private EntityCollection<InventoryCheckItem> _inventoryCheckItem;
        public EntityCollection<InventoryCheckItem> InventoryCheckItem { get { return _inventoryCheckItem ?? (_inventoryCheckItem = new EntityCollection<InventoryCheckItem>()); } set { _inventoryCheckItem = value; } }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public Stock Stock { get; set; }
        public int Stock_FK { get; set; }
        public int? StockDocument_FK { get; set; }

        public class InventoryCheckMetadata
        {
            [DisplayName("Datum inventury")]
            public object CheckDate { get; set; }
            [DisplayName("Číslo dokladu")]
            public object DocNo { get; set; }
            [DisplayName("Zaúčtováno")]
            public object IsRecorded { get; set; }
            [DisplayName("Poznámka")]
            public object Note { get; set; }
        }
    }
}
