using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemStepMetadata))]
    public partial class StockItemStep : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public StepValue StepValue { get; set; }
        public int StepValue_FK { get; set; }
        public int StockItem_FK { get; set; }

        public class StockItemStepMetadata
        {
        }
    }
}
