using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(CurrencyMetadata))]
    public partial class Currency : EntityObject
    {
        public int pkID { get; set; }
        public string Code { get; set; }
        public bool Deleted { get; set; }
        public decimal ExchangeRate { get; set; }
        public string format { get; set; }
        public bool isDefault { get; set; }

        public class CurrencyMetadata
        {
        }
    }
}
