/*
 * Entity for a contact: personal and company names, address, phone and e-mail details, discount
 * and invoicing settings, credit, login fields and links to parent records. Scalar setters report
 * each change before and after assigning. The two collection properties instead create an empty
 * EntityCollection on first read. ContactMetadata supplies display names and the length, range and
 * e-mail pattern rules that data annotation validation checks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ContactMetadata))]
    public partial class Contact : EntityObject
    {
        /// <summary>
        /// 0 until a key is assigned; ContactMetadata labels it "ID" with no rule.
        /// </summary>
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// Like the other plain bool flags in this class, false on a new contact; nothing here
        /// derives one flag from another.
        /// </summary>
        private bool _autoGenerateInvoice;
        public bool AutoGenerateInvoice { get { return _autoGenerateInvoice; } set { ReportPropertyChanging("AutoGenerateInvoice"); _autoGenerateInvoice = value; ReportPropertyChanged("AutoGenerateInvoice"); } }
        private string _bankAccountNo;
        public string BankAccountNo { get { return _bankAccountNo; } set { ReportPropertyChanging("BankAccountNo"); _bankAccountNo = value; ReportPropertyChanged("BankAccountNo"); } }
        /// <summary>
        /// No range rule applies here, unlike DiscountPercent and InvoiceDiscountPercent, which are
        /// limited to 0–100.
        /// </summary>
        private decimal _billPercentToCredit;
        public decimal BillPercentToCredit { get { return _billPercentToCredit; } set { ReportPropertyChanging("BillPercentToCredit"); _billPercentToCredit = value; ReportPropertyChanged("BillPercentToCredit"); } }
        private DateTime? _birthDate;
        public DateTime? BirthDate { get { return _birthDate; } set { ReportPropertyChanging("BirthDate"); _birthDate = value; ReportPropertyChanged("BirthDate"); } }
        /// <summary>
        /// Plain int, 0 on a new contact until set.
        /// </summary>
        private int _category;
        public int Category { get { return _category; } set { ReportPropertyChanging("Category"); _category = value; ReportPropertyChanged("Category"); } }
        private string _city;
        public string City { get { return _city; } set { ReportPropertyChanging("City"); _city = value; ReportPropertyChanged("City"); } }
        private string _companyName;
        public string CompanyName { get { return _companyName; } set { ReportPropertyChanging("CompanyName"); _companyName = value; ReportPropertyChanged("CompanyName"); } }
        /// <summary>
        /// The getter never returns null: a null field is replaced by a new empty EntityCollection
        /// on first read, and that collection is kept. The setter stores the given collection as is
        /// and, unlike the scalar setters, reports no change.
        /// </summary>
        private EntityCollection<ContactCreditTransaction> _contactCreditTransaction;
        public EntityCollection<ContactCreditTransaction> ContactCreditTransaction { get { return _contactCreditTransaction ?? (_contactCreditTransaction = new EntityCollection<ContactCreditTransaction>()); } set { _contactCreditTransaction = value; } }
        /// <summary>
        /// Same lazy pattern: the first read of a null field creates and keeps an empty collection,
        /// so later reads return that same instance.
        /// </summary>
        private EntityCollection<ContactStockItemException> _contactStockItemException;
        public EntityCollection<ContactStockItemException> ContactStockItemException { get { return _contactStockItemException ?? (_contactStockItemException = new EntityCollection<ContactStockItemException>()); } set { _contactStockItemException = value; } }
        /// <summary>
        /// Nullable, so an unset count is null rather than 0.
        /// </summary>
        private int? _countOfCopyOfInvoice;
        public int? CountOfCopyOfInvoice { get { return _countOfCopyOfInvoice; } set { ReportPropertyChanging("CountOfCopyOfInvoice"); _countOfCopyOfInvoice = value; ReportPropertyChanged("CountOfCopyOfInvoice"); } }
        private string _country;
        public string Country { get { return _country; } set { ReportPropertyChanging("Country"); _country = value; ReportPropertyChanged("Country"); } }
        /// <summary>
        /// Created is nullable while CreatedBy_FK is an int, so a new contact has Created null and
        /// CreatedBy_FK 0. Modified and ModifiedBy_FK behave the same way.
        /// </summary>
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        /// <summary>
        /// Labelled "Kredit"; no range rule limits it, so validation lets a negative amount
        /// through.
        /// </summary>
        private decimal _creditAmount;
        public decimal CreditAmount { get { return _creditAmount; } set { ReportPropertyChanging("CreditAmount"); _creditAmount = value; ReportPropertyChanged("CreditAmount"); } }
        private string _customerNo;
        public string CustomerNo { get { return _customerNo; } set { ReportPropertyChanging("CustomerNo"); _customerNo = value; ReportPropertyChanged("CustomerNo"); } }
        /// <summary>
        /// Nullable, like BirthDate and VIPStartDate; a new contact has none of these dates.
        /// </summary>
        private DateTime? _dateOfActivation;
        public DateTime? DateOfActivation { get { return _dateOfActivation; } set { ReportPropertyChanging("DateOfActivation"); _dateOfActivation = value; ReportPropertyChanged("DateOfActivation"); } }
        /// <summary>
        /// Nullable, unlike PaymentType, which always holds an int and is 0 on a new contact.
        /// </summary>
        private int? _defaultPaymentType;
        public int? DefaultPaymentType { get { return _defaultPaymentType; } set { ReportPropertyChanging("DefaultPaymentType"); _defaultPaymentType = value; ReportPropertyChanged("DefaultPaymentType"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _deliveryAddress;
        public string DeliveryAddress { get { return _deliveryAddress; } set { ReportPropertyChanging("DeliveryAddress"); _deliveryAddress = value; ReportPropertyChanged("DeliveryAddress"); } }
        private string _designation;
        public string Designation { get { return _designation; } set { ReportPropertyChanging("Designation"); _designation = value; ReportPropertyChanged("Designation"); } }
        /// <summary>
        /// Checked against 0–100 by ContactMetadata: 12.5 and 100 pass, while 100.01 and -1 fail.
        /// </summary>
        private decimal _discountPercent;
        public decimal DiscountPercent { get { return _discountPercent; } set { ReportPropertyChanging("DiscountPercent"); _discountPercent = value; ReportPropertyChanged("DiscountPercent"); } }
        private string _email1;
        public string Email1 { get { return _email1; } set { ReportPropertyChanging("Email1"); _email1 = value; ReportPropertyChanged("Email1"); } }
        private string _email2;
        public string Email2 { get { return _email2; } set { ReportPropertyChanging("Email2"); _email2 = value; ReportPropertyChanged("Email2"); } }
        /// <summary>
        /// ContactMetadata has no entry for ETicketNo, so it gets neither a label nor a length
        /// limit.
        /// </summary>
        private string _eTicketNo;
        public string ETicketNo { get { return _eTicketNo; } set { ReportPropertyChanging("ETicketNo"); _eTicketNo = value; ReportPropertyChanged("ETicketNo"); } }
        private bool _exceptionsToDiscountOnly;
        public bool ExceptionsToDiscountOnly { get { return _exceptionsToDiscountOnly; } set { ReportPropertyChanging("ExceptionsToDiscountOnly"); _exceptionsToDiscountOnly = value; ReportPropertyChanged("ExceptionsToDiscountOnly"); } }
        private string _fax;
        public string Fax { get { return _fax; } set { ReportPropertyChanging("Fax"); _fax = value; ReportPropertyChanged("Fax"); } }
        private string _firstName;
        public string FirstName { get { return _firstName; } set { ReportPropertyChanging("FirstName"); _firstName = value; ReportPropertyChanged("FirstName"); } }
        /// <summary>
        /// Same 0–100 range as DiscountPercent but checked separately, so 10 here and 0 there is
        /// valid.
        /// </summary>
        private decimal _invoiceDiscountPercent;
        public decimal InvoiceDiscountPercent { get { return _invoiceDiscountPercent; } set { ReportPropertyChanging("InvoiceDiscountPercent"); _invoiceDiscountPercent = value; ReportPropertyChanged("InvoiceDiscountPercent"); } }
        /// <summary>
        /// Nullable, so null is distinct from 0 days.
        /// </summary>
        private int? _invoiceDueDays;
        public int? InvoiceDueDays { get { return _invoiceDueDays; } set { ReportPropertyChanging("InvoiceDueDays"); _invoiceDueDays = value; ReportPropertyChanged("InvoiceDueDays"); } }
        private bool _invoicePerDeliveryList;
        public bool InvoicePerDeliveryList { get { return _invoicePerDeliveryList; } set { ReportPropertyChanging("InvoicePerDeliveryList"); _invoicePerDeliveryList = value; ReportPropertyChanged("InvoicePerDeliveryList"); } }
        /// <summary>
        /// Plain int, 0 on a new contact; no rule restricts its range.
        /// </summary>
        private int _invoiceReportType;
        public int InvoiceReportType { get { return _invoiceReportType; } set { ReportPropertyChanging("InvoiceReportType"); _invoiceReportType = value; ReportPropertyChanged("InvoiceReportType"); } }
        /// <summary>
        /// Nullable bool: null is a third state, separate from false.
        /// </summary>
        private bool? _isVatPayer;
        public bool? IsVatPayer { get { return _isVatPayer; } set { ReportPropertyChanging("IsVatPayer"); _isVatPayer = value; ReportPropertyChanged("IsVatPayer"); } }
        private string _lastName;
        public string LastName { get { return _lastName; } set { ReportPropertyChanging("LastName"); _lastName = value; ReportPropertyChanged("LastName"); } }
        private string _loginName;
        public string LoginName { get { return _loginName; } set { ReportPropertyChanging("LoginName"); _loginName = value; ReportPropertyChanged("LoginName"); } }
        /// <summary>
        /// The setter stores the given string unchanged.
        /// </summary>
        private string _loginPassword;
        public string LoginPassword { get { return _loginPassword; } set { ReportPropertyChanging("LoginPassword"); _loginPassword = value; ReportPropertyChanged("LoginPassword"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private bool _noEET;
        public bool NoEET { get { return _noEET; } set { ReportPropertyChanging("NoEET"); _noEET = value; ReportPropertyChanged("NoEET"); } }
        private int _originDepartmentID;
        public int OriginDepartmentID { get { return _originDepartmentID; } set { ReportPropertyChanging("OriginDepartmentID"); _originDepartmentID = value; ReportPropertyChanged("OriginDepartmentID"); } }
        /// <summary>
        /// Three independent nullable links; any of them may be null, and setting one leaves the
        /// others as they are.
        /// </summary>
        private int? _parentContact_FK;
        public int? ParentContact_FK { get { return _parentContact_FK; } set { ReportPropertyChanging("ParentContact_FK"); _parentContact_FK = value; ReportPropertyChanged("ParentContact_FK"); } }
        private int? _parentDepartment_FK;
        public int? ParentDepartment_FK { get { return _parentDepartment_FK; } set { ReportPropertyChanging("ParentDepartment_FK"); _parentDepartment_FK = value; ReportPropertyChanged("ParentDepartment_FK"); } }
        private int? _parentStock_FK;
        public int? ParentStock_FK { get { return _parentStock_FK; } set { ReportPropertyChanging("ParentStock_FK"); _parentStock_FK = value; ReportPropertyChanged("ParentStock_FK"); } }
        private string _partnerNo;
        public string PartnerNo { get { return _partnerNo; } set { ReportPropertyChanging("PartnerNo"); _partnerNo = value; ReportPropertyChanged("PartnerNo"); } }
        private int _paymentType;
        public int PaymentType { get { return _paymentType; } set { ReportPropertyChanging("PaymentType"); _paymentType = value; ReportPropertyChanged("PaymentType"); } }
        private string _phone1;
        public string Phone1 { get { return _phone1; } set { ReportPropertyChanging("Phone1"); _phone1 = value; ReportPropertyChanged("Phone1"); } }
        private string _phone2;
        public string Phone2 { get { return _phone2; } set { ReportPropertyChanging("Phone2"); _phone2 = value; ReportPropertyChanged("Phone2"); } }
        /// <summary>
        /// Nullable; null is a separate state from level 0.
        /// </summary>
        private int? _priceLevel;
        public int? PriceLevel { get { return _priceLevel; } set { ReportPropertyChanging("PriceLevel"); _priceLevel = value; ReportPropertyChanged("PriceLevel"); } }
        /// <summary>
        /// ProductionPaymentPeriod and ProductionPaymentType are both nullable and set
        /// independently of PaymentType.
        /// </summary>
        private int? _productionPaymentPeriod;
        public int? ProductionPaymentPeriod { get { return _productionPaymentPeriod; } set { ReportPropertyChanging("ProductionPaymentPeriod"); _productionPaymentPeriod = value; ReportPropertyChanged("ProductionPaymentPeriod"); } }
        private int? _productionPaymentType;
        public int? ProductionPaymentType { get { return _productionPaymentType; } set { ReportPropertyChanging("ProductionPaymentType"); _productionPaymentType = value; ReportPropertyChanged("ProductionPaymentType"); } }
        private string _registrationNo;
        public string RegistrationNo { get { return _registrationNo; } set { ReportPropertyChanging("RegistrationNo"); _registrationNo = value; ReportPropertyChanged("RegistrationNo"); } }
        private string _street;
        public string Street { get { return _street; } set { ReportPropertyChanging("Street"); _street = value; ReportPropertyChanged("Street"); } }
        private bool _useTurnoverDiscount;
        public bool UseTurnoverDiscount { get { return _useTurnoverDiscount; } set { ReportPropertyChanging("UseTurnoverDiscount"); _useTurnoverDiscount = value; ReportPropertyChanged("UseTurnoverDiscount"); } }
        private string _vatNo;
        public string VatNo { get { return _vatNo; } set { ReportPropertyChanging("VatNo"); _vatNo = value; ReportPropertyChanged("VatNo"); } }
        private DateTime? _vipStartDate;
        public DateTime? VIPStartDate { get { return _vipStartDate; } set { ReportPropertyChanging("VIPStartDate"); _vipStartDate = value; ReportPropertyChanged("VIPStartDate"); } }
        private string _zip;
        public string Zip { get { return _zip; } set { ReportPropertyChanging("Zip"); _zip = value; ReportPropertyChanged("Zip"); } }

        /// <summary>
        /// Each property is matched by name to a Contact property; its object type is ignored and
        /// only the attributes count. Properties that carry only DisplayName give a label and no
        /// rule.
        /// </summary>
        public class ContactMetadata
        {
            /// <summary>
            /// {0} is the label and {1} the limit, so a 101-character City fails with "Město může
            /// mít nejvýše 100 znaků."; null passes the length check.
            /// </summary>
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Město")]
            public object City { get; set; }
            /// <summary>
            /// CompanyName allows 200 characters, twice the City and Street limit.
            /// </summary>
            [StringLength(200, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Název firmy")]
            public object CompanyName { get; set; }
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Země")]
            public object Country { get; set; }
            [DisplayName("Kredit")]
            public object CreditAmount { get; set; }
            /// <summary>
            /// CustomerNo, RegistrationNo and VatNo share the 20-character limit, each checked on
            /// its own.
            /// </summary>
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Zákaznické číslo")]
            public object CustomerNo { get; set; }
            /// <summary>
            /// The longest text limit in this class, 500 characters.
            /// </summary>
            [StringLength(500, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Dodací adresa")]
            public object DeliveryAddress { get; set; }
            [DisplayName("Označení")]
            public object Designation { get; set; }
            /// <summary>
            /// The value is converted to double and compared inclusively against the bounds. For
            /// 150 the message is "Sleva % musí být v rozsahu 0 až 100.", with {1} and {2} as the
            /// bounds; null passes.
            /// </summary>
            [Range(0d, 100d, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Sleva %")]
            public object DiscountPercent { get; set; }
            /// <summary>
            /// The pattern must match the whole string: "a@b" passes, while "a@b@c" and "a b@c"
            /// fail. Null and empty values skip the pattern, and the 100-character limit is checked
            /// separately.
            /// </summary>
            [RegularExpression(@"[^@\s]+@[^@\s]+", ErrorMessage = "{0} není platná e-mailová adresa.")]
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("E-mail 1")]
            public object Email1 { get; set; }
            /// <summary>
            /// Same pattern and limit as Email1 but validated independently, so one address can be
            /// valid while the other fails.
            /// </summary>
            [RegularExpression(@"[^@\s]+@[^@\s]+", ErrorMessage = "{0} není platná e-mailová adresa.")]
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("E-mail 2")]
            public object Email2 { get; set; }
            [DisplayName("Odesláno do ERP")]
            public object ERPDateOfSend { get; set; }
            /// <summary>
            /// Fax and both phone numbers share a 30-character limit.
            /// </summary>
            [StringLength(30, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Fax")]
            public object Fax { get; set; }
            [DisplayName("FIK")]
            public object FIK { get; set; }
            /// <summary>
            /// FirstName, LastName and Country each allow 50 characters.
            /// </summary>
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
            /// <summary>
            /// Label only: it supplies a display name and no validation rule.
            /// </summary>
            [DisplayName("Odeslat do EET")]
            public object ToSendEET { get; set; }
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("DIČ")]
            public object VatNo { get; set; }
            /// <summary>
            /// The shortest limit here: an 11-character Zip fails with the label "PSČ" in the
            /// message.
            /// </summary>
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("PSČ")]
            public object Zip { get; set; }
        }
    }
}
