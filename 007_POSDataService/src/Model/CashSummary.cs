using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(CashSummaryMetadata))]
    public partial class CashSummary : EntityObject
    {
        public decimal Amount { get; set; }
        public int CurrencyID { get; set; }
        public decimal CurrentShiftAmount { get; set; }
        public bool EmptyRow { get; set; }
        public string Name { get; set; }
        public bool PrintBold { get; set; }

        public class CashSummaryMetadata
        {
        }
    }
}
