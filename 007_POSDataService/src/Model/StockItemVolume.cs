using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemVolumeMetadata))]
    public partial class StockItemVolume : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public decimal EmptyWeight { get; set; }
        public decimal FullWeight { get; set; }
        public string Name { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }
        public decimal Volume { get; set; }

        public class StockItemVolumeMetadata
        {
            [DisplayName("Hmotnost prázdné")]
            public object EmptyWeight { get; set; }
            [DisplayName("Hmotnost plné")]
            public object FullWeight { get; set; }
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("Objem")]
            public object Volume { get; set; }
        }
    }
}
