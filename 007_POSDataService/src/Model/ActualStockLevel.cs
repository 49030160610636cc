using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ActualStockLevelMetadata))]
    public partial class ActualStockLevel : EntityObject
    {
        public decimal? ActualQuantity { get; set; }
        public string CategoryName { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }

        public class ActualStockLevelMetadata
        {
        }
    }
}
