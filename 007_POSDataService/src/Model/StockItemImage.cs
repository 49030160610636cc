using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemImageMetadata))]
    public partial class StockItemImage : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public byte[] Photo { get; set; }
        public int StockItem_FK { get; set; }

        public class StockItemImageMetadata
        {
        }
    }
}
