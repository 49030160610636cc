using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(TaxMetadata))]
    public partial class Tax : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int ListOrder { get; set; }
        public string Name { get; set; }
        public decimal Value { get; set; }

        public class TaxMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
        }
    }
}
