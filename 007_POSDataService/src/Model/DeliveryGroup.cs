using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DeliveryGroupMetadata))]
    public partial class DeliveryGroup : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }

        public class DeliveryGroupMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
        }
    }
}
