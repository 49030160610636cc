using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DeliveryGroupContactMetadata))]
    public partial class DeliveryGroupContact : EntityObject
    {
        public int pkID { get; set; }
        public int ContactOrder { get; set; }
        public bool Deleted { get; set; }

        public class DeliveryGroupContactMetadata
        {
            [DisplayName("Pořadí")]
            public object ContactOrder { get; set; }
        }
    }
}
