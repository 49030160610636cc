using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubProductionCategoryMetadata))]
    public partial class PubProductionCategory : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public PubProduction PubProduction { get; set; }
        public int PubProduction_FK { get; set; }
        public int StockCategory_FK { get; set; }

        public class PubProductionCategoryMetadata
        {
        }
    }
}
