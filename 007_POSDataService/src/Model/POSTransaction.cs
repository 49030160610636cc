using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSTransactionMetadata))]
    public partial class POSTransaction : EntityObject
    {
        public int pkID { get; set; }
        public decimal Amount { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public int? OriginID { get; set; }
        public int? POSShift_FK { get; set; }
        public int POSTransactionType_FK { get; set; }
        public DateTime TransactionDate { get; set; }

        public class POSTransactionMetadata
        {
        }
    }
}
