using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubAreaMetadata))]
    public partial class PubArea : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }

        public class PubAreaMetadata
        {
        }
    }
}
