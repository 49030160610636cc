using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubMenuItemMetadata))]
    public partial class PubMenuItem : EntityObject
    {
        public int pkID { get; set; }
        public int Category_FK { get; set; }
        public bool Deleted { get; set; }
        public int PrintOrder { get; set; }
        public int PubMenu_FK { get; set; }
        public PubMenuItemCategory PubMenuItemCategory { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }

        public class PubMenuItemMetadata
        {
        }
    }
}
