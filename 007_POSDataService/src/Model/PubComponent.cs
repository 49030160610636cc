using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubComponentMetadata))]
    public partial class PubComponent : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }
        public byte[] Photo { get; set; }

        public class PubComponentMetadata
        {
        }
    }
}
