using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ProductionMetadata))]
    public partial class Production : EntityObject
    {
        public int pkID { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DocDate { get; set; }
        public string DocNo { get; set; }
        public bool IsProcessed { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public string PlanNo { get; set; }
        private EntityCollection<ProductionItem> _productionItem;
        public EntityCollection<ProductionItem> ProductionItem { get { return _productionItem ?? (_productionItem = new EntityCollection<ProductionItem>()); } set { _productionItem = value; } }
        public int? Receipt_FK { get; set; }
        public int Stock_FK { get; set; }

        public class ProductionMetadata
        {
            [DisplayName("Datum dokladu")]
            public object DocDate { get; set; }
            [DisplayName("Číslo dokladu")]
            public object DocNo { get; set; }
            [DisplayName("Zpracováno")]
            public object IsProcessed { get; set; }
            [DisplayName("Poznámka")]
            public object Note { get; set; }
            [DisplayName("Číslo plánu")]
            public object PlanNo { get; set; }
        }
    }
}
