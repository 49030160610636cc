using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StepMetadata))]
    public partial class Step : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int MaxValues { get; set; }
        public int MinValues { get; set; }
        public string Name { get; set; }
        public int? NextStepLevel { get; set; }
        public int PrintOrder { get; set; }
        public string StepDescription { get; set; }
        public int StepLevel { get; set; }
        public string StepName { get; set; }

        public class StepMetadata
        {
            [DisplayName("Maximum hodnot")]
            public object MaxValues { get; set; }
            [DisplayName("Minimum hodnot")]
            public object MinValues { get; set; }
            [DisplayName("Další úroveň")]
            public object NextStepLevel { get; set; }
            [DisplayName("Pořadí")]
            public object PrintOrder { get; set; }
            [DisplayName("Popis kroku")]
            public object StepDescription { get; set; }
            [DisplayName("Úroveň")]
            public object StepLevel { get; set; }
            [DisplayName("Krok")]
            public object StepName { get; set; }
        }
    }
}
