using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ContactMetadata))]
    public partial class Contact : EntityObject
    {
        public int pkID { get; set; }
        public bool AutoGenerateInvoice { get; set; }
        public string BankAccountNo { get; set; }
        public decimal BillPercentToCredit { get; set; }
        public DateTime? BirthDate { get; set; }
        public int Category { get; set; }
        public string City { get; set; }
        public string CompanyName { get; set; }
        private EntityCollection<ContactCreditTransaction> _contactCreditTransaction;
        public EntityCollection<ContactCreditTransaction> ContactCreditTransaction { get { return _contactCreditTransaction ?? (_contactCreditTransaction = new EntityCollection<ContactCreditTransaction>()); } set { _contactCreditTransaction = value; } }
        private EntityCollection<ContactStockItemException> _contactStockItemException;
        public EntityCollection<ContactStockItemException> ContactStockItemException { get { return _contactStockItemException ?? (_contactStockItemException = new EntityCollection<ContactStockItemException>()); } set { _contactStockItemException = value; } }
        public int? CountOfCopyOfInvoice { get; set; }
        public string Country { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public decimal CreditAmount { get; set; }
        public string CustomerNo { get; set; }
        public DateTime? DateOfActivation { get; set; }
        public int? DefaultPaymentType { get; set; }
        public bool Deleted { get; set; }
        public string DeliveryAddress { get; set; }
        public string Designation { get; set; }
        public decimal DiscountPercent { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string ETicketNo { get; set; }
        public bool ExceptionsToDiscountOnly { get; set; }
        public string Fax { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public decimal InvoiceDiscountPercent { get; set; }
        public int? InvoiceDueDays { get; set; }
        public bool InvoicePerDeliveryList { get; set; }
        public int InvoiceReportType { get; set; }
        public bool? IsVatPayer { get; set; }
        public string LastName { get; set; }
        public string LoginName { get; set; }
        public string LoginPassword { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public bool NoEET { get; set; }
        public int OriginDepartmentID { get; set; }
        public int? ParentContact_FK { get; set; }
        public int? ParentDepartment_FK { get; set; }
        public int? ParentStock_FK { get; set; }
        public string PartnerNo { get; set; }
        public int PaymentType { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public int? PriceLevel { get; set; }
        public int? ProductionPaymentPeriod { get; set; }
        public int? ProductionPaymentType { get; set; }
        public string RegistrationNo { get; set; }
        public string Street { get; set; }
        public bool UseTurnoverDiscount { get; set; }
        public string VatNo { get; set; }
        public DateTime? VIPStartDate { get; set; }
        public string Zip { get; set; }

        public class ContactMetadata
        {
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Město")]
            public object City { get; set; }
            [StringLength(200, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Název firmy")]
            public object CompanyName { get; set; }
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Země")]
            public object Country { get; set; }
            [DisplayName("Kredit")]
            public object CreditAmount { get; set; }
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Zákaznické číslo")]
            public object CustomerNo { get; set; }
            [StringLength(500, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Dodací adresa")]
            public object DeliveryAddress { get; set; }
            [DisplayName("Označení")]
            public object Designation { get; set; }
            [Range(0d, 100d, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Sleva %")]
            public object DiscountPercent { get; set; }
            [EmailAddress(ErrorMessage = "{0} není platná e-mailová adresa.")]
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("E-mail 1")]
            public object Email1 { get; set; }
            [EmailAddress(ErrorMessage = "{0} není platná e-mailová adresa.")]
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("E-mail 2")]
            public object Email2 { get; set; }
            [DisplayName("Odesláno do ERP")]
            public object ERPDateOfSend { get; set; }
            [StringLength(30, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Fax")]
            public object Fax { get; set; }
            [DisplayName("FIK")]
            public object FIK { get; set; }
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Jméno")]
            public object FirstName { get; set; }
            [DisplayName("Celé jméno")]
            public object FullName { get; set; }
            [Range(0d, 100d, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Sleva na faktuře %")]
            public object InvoiceDiscountPercent { get; set; }
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Příjmení")]
            public object LastName { get; set; }
            [StringLength(30, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Telefon 1")]
            public object Phone1 { get; set; }
            [StringLength(30, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Telefon 2")]
            public object Phone2 { get; set; }
            [DisplayName("ID")]
            public object pkID { get; set; }
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("IČ")]
            public object RegistrationNo { get; set; }
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Ulice")]
            public object Street { get; set; }
            [DisplayName("Odeslat do EET")]
            public object ToSendEET { get; set; }
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("DIČ")]
            public object VatNo { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("PSČ")]
            public object Zip { get; set; }
        }
    }
}
