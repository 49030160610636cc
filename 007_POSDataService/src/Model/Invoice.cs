/*
 * Entity for an invoice header. It holds customer name and address fields on the invoice itself,
 * dates, totals, EET fields, links to a contact, a department, a stock document and another
 * Invoice, and a lazily created collection of InvoiceItem lines. All scalar and reference setters
 * follow one pattern: call ReportPropertyChanging, store the field, then call
 * ReportPropertyChanged, so the EntityObject base sees every edit. The nested metadata class,
 * attached through MetadataType, gives Czech display labels to the dates, number and totals.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(InvoiceMetadata))]
    public partial class Invoice : EntityObject
    {
        private int _pkID;
        /// <summary>
        /// Notifications fire on every assignment, including when the value is unchanged, because
        /// no setter compares the old and new values.
        /// </summary>
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private string _bankAccountNo;
        /// <summary>
        /// Bank and address fields are free strings with no validation here, and null is allowed.
        /// </summary>
        public string BankAccountNo { get { return _bankAccountNo; } set { ReportPropertyChanging("BankAccountNo"); _bankAccountNo = value; ReportPropertyChanged("BankAccountNo"); } }
        private DateTime? _cancelDate;
        /// <summary>
        /// Nullable date, null by default; nothing in this class derives it from any other field.
        /// </summary>
        public DateTime? CancelDate { get { return _cancelDate; } set { ReportPropertyChanging("CancelDate"); _cancelDate = value; ReportPropertyChanged("CancelDate"); } }
        private string _city;
        public string City { get { return _city; } set { ReportPropertyChanging("City"); _city = value; ReportPropertyChanged("City"); } }
        private string _companyName;
        public string CompanyName { get { return _companyName; } set { ReportPropertyChanging("CompanyName"); _companyName = value; ReportPropertyChanged("CompanyName"); } }
        private string _constSymbol;
        public string ConstSymbol { get { return _constSymbol; } set { ReportPropertyChanging("ConstSymbol"); _constSymbol = value; ReportPropertyChanged("ConstSymbol"); } }
        private Contact _contact;
        /// <summary>
        /// Contact holds the object and Contact_FK the nullable key. Assigning one does not change
        /// the other, so both are set when linking.
        /// </summary>
        public Contact Contact { get { return _contact; } set { ReportPropertyChanging("Contact"); _contact = value; ReportPropertyChanged("Contact"); } }
        private int? _contact_FK;
        public int? Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private string _country;
        public string Country { get { return _country; } set { ReportPropertyChanging("Country"); _country = value; ReportPropertyChanged("Country"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        /// <summary>
        /// CreatedBy_FK and ModifiedBy_FK are non-nullable ints, so an unset value is 0, while
        /// Created and Modified are nullable dates that stay null.
        /// </summary>
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private DateTime? _dateOfExport;
        public DateTime? DateOfExport { get { return _dateOfExport; } set { ReportPropertyChanging("DateOfExport"); _dateOfExport = value; ReportPropertyChanged("DateOfExport"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _department_FK;
        /// <summary>
        /// Non-nullable, unlike Contact_FK, so an invoice always carries some department key, and
        /// that key is 0 if never assigned.
        /// </summary>
        public int Department_FK { get { return _department_FK; } set { ReportPropertyChanging("Department_FK"); _department_FK = value; ReportPropertyChanged("Department_FK"); } }
        private DateTime _dueDate;
        /// <summary>
        /// DueDate, InvoiceDate and VatDate are non-nullable DateTime values, so each is
        /// DateTime.MinValue until set. No ordering between them is enforced here.
        /// </summary>
        public DateTime DueDate { get { return _dueDate; } set { ReportPropertyChanging("DueDate"); _dueDate = value; ReportPropertyChanged("DueDate"); } }
        private string _eetCancelFIK;
        /// <summary>
        /// EETCancelFIK and EETCancelGuid are stored apart from EETFIK and EETGuid, and each string
        /// or nullable Guid may be null independently.
        /// </summary>
        public string EETCancelFIK { get { return _eetCancelFIK; } set { ReportPropertyChanging("EETCancelFIK"); _eetCancelFIK = value; ReportPropertyChanged("EETCancelFIK"); } }
        private Guid? _eetCancelGuid;
        public Guid? EETCancelGuid { get { return _eetCancelGuid; } set { ReportPropertyChanging("EETCancelGuid"); _eetCancelGuid = value; ReportPropertyChanged("EETCancelGuid"); } }
        private string _eETFIK;
        public string EETFIK { get { return _eETFIK; } set { ReportPropertyChanging("EETFIK"); _eETFIK = value; ReportPropertyChanged("EETFIK"); } }
        private Guid? _eetGuid;
        public Guid? EETGuid { get { return _eetGuid; } set { ReportPropertyChanging("EETGuid"); _eetGuid = value; ReportPropertyChanged("EETGuid"); } }
        private string _firstName;
        public string FirstName { get { return _firstName; } set { ReportPropertyChanging("FirstName"); _firstName = value; ReportPropertyChanged("FirstName"); } }
        private Invoice _invoice2;
        /// <summary>
        /// Reference to another Invoice; Invoice_FK holds its nullable key, and these setters do
        /// not synchronize the two fields.
        /// </summary>
        public Invoice Invoice2 { get { return _invoice2; } set { ReportPropertyChanging("Invoice2"); _invoice2 = value; ReportPropertyChanged("Invoice2"); } }
        private int? _invoice_FK;
        public int? Invoice_FK { get { return _invoice_FK; } set { ReportPropertyChanging("Invoice_FK"); _invoice_FK = value; ReportPropertyChanged("Invoice_FK"); } }
        private DateTime _invoiceDate;
        public DateTime InvoiceDate { get { return _invoiceDate; } set { ReportPropertyChanging("InvoiceDate"); _invoiceDate = value; ReportPropertyChanged("InvoiceDate"); } }
        private EntityCollection<InvoiceItem> _invoiceItem;
        /// <summary>
        /// Never returns null. The first read creates and stores an empty EntityCollection, and
        /// after a null assignment the next read replaces it with a new empty one. The setter
        /// raises no change reports.
        /// </summary>
        public EntityCollection<InvoiceItem> InvoiceItem { get { return _invoiceItem ?? (_invoiceItem = new EntityCollection<InvoiceItem>()); } set { _invoiceItem = value; } }
        private string _invoiceNo;
        public string InvoiceNo { get { return _invoiceNo; } set { ReportPropertyChanging("InvoiceNo"); _invoiceNo = value; ReportPropertyChanged("InvoiceNo"); } }
        private int _invoiceType;
        /// <summary>
        /// No range check is applied here, and an unset value is 0.
        /// </summary>
        public int InvoiceType { get { return _invoiceType; } set { ReportPropertyChanging("InvoiceType"); _invoiceType = value; ReportPropertyChanged("InvoiceType"); } }
        private string _lastName;
        public string LastName { get { return _lastName; } set { ReportPropertyChanging("LastName"); _lastName = value; ReportPropertyChanged("LastName"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        private int? _paymentType;
        /// <summary>
        /// Lower-case name and nullable int; the string in the change reports matches that
        /// spelling, and null is the default.
        /// </summary>
        public int? paymentType { get { return _paymentType; } set { ReportPropertyChanging("paymentType"); _paymentType = value; ReportPropertyChanged("paymentType"); } }
        private int _planNo;
        /// <summary>
        /// Non-nullable int defaulting to 0, with no range check here.
        /// </summary>
        public int PlanNo { get { return _planNo; } set { ReportPropertyChanging("PlanNo"); _planNo = value; ReportPropertyChanged("PlanNo"); } }
        private string _registrationNo;
        public string RegistrationNo { get { return _registrationNo; } set { ReportPropertyChanging("RegistrationNo"); _registrationNo = value; ReportPropertyChanged("RegistrationNo"); } }
        private int? _stockDocument_FK;
        public int? StockDocument_FK { get { return _stockDocument_FK; } set { ReportPropertyChanging("StockDocument_FK"); _stockDocument_FK = value; ReportPropertyChanged("StockDocument_FK"); } }
        private string _street;
        public string Street { get { return _street; } set { ReportPropertyChanging("Street"); _street = value; ReportPropertyChanged("Street"); } }
        private bool _toSendEET;
        /// <summary>
        /// Plain flag, false by default, which this class never sets from any other field.
        /// </summary>
        public bool ToSendEET { get { return _toSendEET; } set { ReportPropertyChanging("ToSendEET"); _toSendEET = value; ReportPropertyChanged("ToSendEET"); } }
        private decimal _totalAmount;
        /// <summary>
        /// TotalAmount, TotalVat and TotalAmountWithVat are stored independently, and no setter
        /// recomputes one from the others. For example, a total of 100 plus VAT of 21 is never
        /// checked against 121.
        /// </summary>
        public decimal TotalAmount { get { return _totalAmount; } set { ReportPropertyChanging("TotalAmount"); _totalAmount = value; ReportPropertyChanged("TotalAmount"); } }
        private decimal _totalAmountWithVat;
        public decimal TotalAmountWithVat { get { return _totalAmountWithVat; } set { ReportPropertyChanging("TotalAmountWithVat"); _totalAmountWithVat = value; ReportPropertyChanged("TotalAmountWithVat"); } }
        private decimal _totalVat;
        public decimal TotalVat { get { return _totalVat; } set { ReportPropertyChanging("TotalVat"); _totalVat = value; ReportPropertyChanged("TotalVat"); } }
        private DateTime _vatDate;
        public DateTime VatDate { get { return _vatDate; } set { ReportPropertyChanging("VatDate"); _vatDate = value; ReportPropertyChanged("VatDate"); } }
        private string _vatNo;
        public string VatNo { get { return _vatNo; } set { ReportPropertyChanging("VatNo"); _vatNo = value; ReportPropertyChanged("VatNo"); } }
        private string _zip;
        /// <summary>
        /// Zip is a string, so leading zeros and spaces are kept as entered.
        /// </summary>
        public string Zip { get { return _zip; } set { ReportPropertyChanging("Zip"); _zip = value; ReportPropertyChanged("Zip"); } }

        /// <summary>
        /// Each property name links its DisplayName to the entity member of the same name; the
        /// object type itself is unused.
        /// </summary>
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
