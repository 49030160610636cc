using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StepValueMetadata))]
    public partial class StepValue : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public bool IsDummy { get; set; }
        public bool IsResearch { get; set; }
        public int? NextStepLevel { get; set; }
        public decimal Price { get; set; }
        public int PrintOrder { get; set; }
        public string ValueName { get; set; }

        public class StepValueMetadata
        {
            [DisplayName("Fiktivní")]
            public object IsDummy { get; set; }
            [DisplayName("Průzkum")]
            public object IsResearch { get; set; }
            [DisplayName("Další úroveň")]
            public object NextStepLevel { get; set; }
            [DisplayName("Cena")]
            public object Price { get; set; }
            [DisplayName("Pořadí")]
            public object PrintOrder { get; set; }
            [DisplayName("Hodnota")]
            public object ValueName { get; set; }
        }
    }
}
