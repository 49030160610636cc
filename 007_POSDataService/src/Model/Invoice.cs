using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(InvoiceMetadata))]
    public partial class Invoice : EntityObject
    {
        public int pkID { get; set; }
        public string BankAccountNo { get; set; }
        public DateTime? CancelDate { get; set; }
        public string City { get; set; }
        public string CompanyName { get; set; }
        public string ConstSymbol { get; set; }
        public Contact Contact { get; set; }
        public int? Contact_FK { get; set; }
        public string Country { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public DateTime? DateOfExport { get; set; }
        public bool Deleted { get; set; }
        public int Department_FK { get; set; }
        public DateTime DueDate { get; set; }
        public string EETCancelFIK { get; set; }
        public Guid? EETCancelGuid { get; set; }
        public string EETFIK { get; set; }
        public Guid? EETGuid { get; set; }
        public string FirstName { get; set; }
        public Invoice Invoice2 { get; set; }
        public int? Invoice_FK { get; set; }
        public DateTime InvoiceDate { get; set; }
        private EntityCollection<InvoiceItem> _invoiceItem;
        public EntityCollection<InvoiceItem> InvoiceItem { get { return _invoiceItem ?? (_invoiceItem = new EntityCollection<InvoiceItem>()); } set { _invoiceItem = value; } }
        public string InvoiceNo { get; set; }
        public int InvoiceType { get; set; }
        public string LastName { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public int? paymentType { get; set; }
        public string PlanNo { get; set; }
        public string RegistrationNo { get; set; }
        public int StockDocument_FK { get; set; }
        public string Street { get; set; }
        public bool ToSendEET { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalAmountWithVat { get; set; }
        public decimal TotalVat { get; set; }
        public DateTime VatDate { get; set; }
        public string VatNo { get; set; }
        public string Zip { get; set; }

        public class InvoiceMetadata
        {
            [DisplayName("Datum splatnosti")]
            public object DueDate { get; set; }
            [DisplayName("Datum vystavení")]
            public object InvoiceDate { get; set; }
            [DisplayName("Číslo faktury")]
            public object InvoiceNo { get; set; }
            [DisplayName("Celkem")]
            public object TotalAmount { get; set; }
            [DisplayName("Celkem s DPH")]
            public object TotalAmountWithVat { get; set; }
            [DisplayName("Celkem zaokrouhleno")]
            public object TotalRoundedAmountWithVat { get; set; }
            [DisplayName("DPH celkem")]
            public object TotalVat { get; set; }
            [DisplayName("DUZP")]
            public object VatDate { get; set; }
        }
    }
}
