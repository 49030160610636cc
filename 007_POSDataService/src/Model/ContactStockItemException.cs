using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ContactStockItemExceptionMetadata))]
    public partial class ContactStockItemException : EntityObject
    {
        public int pkID { get; set; }
        public int Contact_FK { get; set; }
        public bool Deleted { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }

        public class ContactStockItemExceptionMetadata
        {
        }
    }
}
