using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ModuleGroupMetadata))]
    public partial class ModuleGroup : EntityObject
    {
        public int pkID { get; set; }
        public byte[] Image { get; set; }
        public bool IsFunctionGroup { get; set; }
        public string Name { get; set; }

        public class ModuleGroupMetadata
        {
        }
    }
}
