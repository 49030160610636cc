using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockUnitMetadata))]
    public partial class StockUnit : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }
        public decimal Ratio { get; set; }
        public int UnitGroup { get; set; }

        public class StockUnitMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
        }
    }
}
