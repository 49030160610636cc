using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockCategoryMetadata))]
    public partial class StockCategory : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string FullName { get; set; }
        public string Name { get; set; }
        public int printOrder { get; set; }
        private EntityCollection<PubProductionCategory> _pubProductionCategory;
        public EntityCollection<PubProductionCategory> PubProductionCategory { get { return _pubProductionCategory ?? (_pubProductionCategory = new EntityCollection<PubProductionCategory>()); } set { _pubProductionCategory = value; } }
        public int Stock_FK { get; set; }
        private EntityCollection<StockCategory> _stockCategory1;
        public EntityCollection<StockCategory> StockCategory1 { get { return _stockCategory1 ?? (_stockCategory1 = new EntityCollection<StockCategory>()); } set { _stockCategory1 = value; } }
        public int? StockCategory_FK { get; set; }
        private EntityCollection<StockItem> _stockItem;
        public EntityCollection<StockItem> StockItem { get { return _stockItem ?? (_stockItem = new EntityCollection<StockItem>()); } set { _stockItem = value; } }
        public bool Visible { get; set; }

        public class StockCategoryMetadata
        {
            [DisplayName("Město")]
            public object City { get; set; }
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("Ulice")]
            public object Street { get; set; }
        }
    }
}
