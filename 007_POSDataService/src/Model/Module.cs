using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ModuleMetadata))]
    public partial class Module : EntityObject
    {
        public int pkID { get; set; }
        public string Description { get; set; }
        public Guid ModuleGUID { get; set; }
        public string Name { get; set; }

        public class ModuleMetadata
        {
            [DisplayName("Identifikátor modulu")]
            public object ModuleGUID { get; set; }
            [DisplayName("Název")]
            public object Name { get; set; }
        }
    }
}
