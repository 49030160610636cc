using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSTransactionTypeMetadata))]
    public partial class POSTransactionType : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }

        public class POSTransactionTypeMetadata
        {
        }
    }
}
