using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ContactCreditTransactionMetadata))]
    public partial class ContactCreditTransaction : EntityObject
    {
        public int pkID { get; set; }
        public Contact Contact { get; set; }
        public int Contact_FK { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public int OriginID { get; set; }
        public decimal TransactionAmount { get; set; }
        public DateTime TransactionDate { get; set; }

        public class ContactCreditTransactionMetadata
        {
            [DisplayName("Poznámka")]
            public object Note { get; set; }
            [DisplayName("Původ")]
            public object OriginID { get; set; }
            [DisplayName("ID")]
            public object pkID { get; set; }
            [DisplayName("Částka")]
            public object TransactionAmount { get; set; }
            [DisplayName("Datum")]
            public object TransactionDate { get; set; }
        }
    }
}
