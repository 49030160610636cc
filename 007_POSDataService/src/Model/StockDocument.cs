/*
 * Records one stock document. The header holds a number, a date, a type and subtype, and a note.
 * The document links to a contact, a department and a stock, with optional destination stock and
 * department keys, and owns a collection of StockTransaction rows. Totals, created/modified stamps
 * and a locked timestamp are kept as plain fields. Every scalar or reference setter reports the
 * change before and after storing it, while the transaction collection is created on first read.
 * Display labels for the editable header fields come from the nested metadata class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockDocumentMetadata))]
    public partial class StockDocument : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private Contact _contact;
        /// <summary>
        /// Contact and Contact_FK are independent fields. Contact_FK is nullable, so a document may
        /// exist without a contact.
        /// </summary>
        public Contact Contact { get { return _contact; } set { ReportPropertyChanging("Contact"); _contact = value; ReportPropertyChanged("Contact"); } }
        private int? _contact_FK;
        public int? Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private DateTime? _created;
        /// <summary>
        /// Created and Modified are nullable timestamps that nothing in this class fills in. They
        /// stay null until a caller sets them.
        /// </summary>
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        /// <summary>
        /// CreatedBy_FK and ModifiedBy_FK are non-nullable, so an unset one reads 0 rather than
        /// null.
        /// </summary>
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private string _customDocNo;
        public string CustomDocNo { get { return _customDocNo; } set { ReportPropertyChanging("CustomDocNo"); _customDocNo = value; ReportPropertyChanged("CustomDocNo"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private Department _department;
        public Department Department { get { return _department; } set { ReportPropertyChanging("Department"); _department = value; ReportPropertyChanged("Department"); } }
        private int? _department_FK;
        /// <summary>
        /// Department_FK is nullable here, unlike the non-nullable Stock.Department_FK.
        /// </summary>
        public int? Department_FK { get { return _department_FK; } set { ReportPropertyChanging("Department_FK"); _department_FK = value; ReportPropertyChanged("Department_FK"); } }
        private int? _destinationDepartment_FK;
        public int? DestinationDepartment_FK { get { return _destinationDepartment_FK; } set { ReportPropertyChanging("DestinationDepartment_FK"); _destinationDepartment_FK = value; ReportPropertyChanged("DestinationDepartment_FK"); } }
        private int? _destinationStock_FK;
        /// <summary>
        /// Both destination keys are nullable and independent of each other and of Stock_FK.
        /// Nothing here prevents DestinationStock_FK from equalling Stock_FK.
        /// </summary>
        public int? DestinationStock_FK { get { return _destinationStock_FK; } set { ReportPropertyChanging("DestinationStock_FK"); _destinationStock_FK = value; ReportPropertyChanged("DestinationStock_FK"); } }
        private DateTime _docDate;
        public DateTime DocDate { get { return _docDate; } set { ReportPropertyChanging("DocDate"); _docDate = value; ReportPropertyChanged("DocDate"); } }
        private string _docNo;
        /// <summary>
        /// DocNo and CustomDocNo are separate strings, and neither one is generated in this class.
        /// </summary>
        public string DocNo { get { return _docNo; } set { ReportPropertyChanging("DocNo"); _docNo = value; ReportPropertyChanged("DocNo"); } }
        private int? _docSubType_FK;
        public int? DocSubType_FK { get { return _docSubType_FK; } set { ReportPropertyChanging("DocSubType_FK"); _docSubType_FK = value; ReportPropertyChanged("DocSubType_FK"); } }
        private int _docType;
        /// <summary>
        /// DocType is a required int, while DocSubType_FK is a nullable key. The class does not
        /// check whether a given subtype fits the type.
        /// </summary>
        public int DocType { get { return _docType; } set { ReportPropertyChanging("DocType"); _docType = value; ReportPropertyChanged("DocType"); } }
        private DateTime? _locked;
        /// <summary>
        /// The property is named locked in lower case and reports that name. Null means that no
        /// lock timestamp is stored.
        /// </summary>
        public DateTime? locked { get { return _locked; } set { ReportPropertyChanging("locked"); _locked = value; ReportPropertyChanged("locked"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        private Stock _stock;
        public Stock Stock { get { return _stock; } set { ReportPropertyChanging("Stock"); _stock = value; ReportPropertyChanged("Stock"); } }
        private Stock _stock1;
        /// <summary>
        /// Stock and Stock1 are two references of type Stock, held apart from Stock_FK and
        /// DestinationStock_FK. Setting any one of these four fields updates only that field.
        /// </summary>
        public Stock Stock1 { get { return _stock1; } set { ReportPropertyChanging("Stock1"); _stock1 = value; ReportPropertyChanged("Stock1"); } }
        private int _stock_FK;
        public int Stock_FK { get { return _stock_FK; } set { ReportPropertyChanging("Stock_FK"); _stock_FK = value; ReportPropertyChanged("Stock_FK"); } }
        private EntityCollection<StockTransaction> _stockTransaction;
        /// <summary>
        /// Reading StockTransaction never returns null. An empty collection is created on first
        /// access, and after null is assigned, the next read creates a new empty one.
        /// </summary>
        public EntityCollection<StockTransaction> StockTransaction { get { return _stockTransaction ?? (_stockTransaction = new EntityCollection<StockTransaction>()); } set { _stockTransaction = value; } }
        private decimal _totalAmount;
        public decimal TotalAmount { get { return _totalAmount; } set { ReportPropertyChanging("TotalAmount"); _totalAmount = value; ReportPropertyChanged("TotalAmount"); } }
        private decimal _totalAmountWithVat;
        public decimal TotalAmountWithVat { get { return _totalAmountWithVat; } set { ReportPropertyChanging("TotalAmountWithVat"); _totalAmountWithVat = value; ReportPropertyChanged("TotalAmountWithVat"); } }
        private decimal _totalVat;
        /// <summary>
        /// TotalAmount, TotalAmountWithVat and TotalVat are stored values and are not recomputed
        /// from StockTransaction. For example, totals of 100 and 121 with a TotalVat of 21 stay as
        /// set even after a transaction is removed from the collection.
        /// </summary>
        public decimal TotalVat { get { return _totalVat; } set { ReportPropertyChanging("TotalVat"); _totalVat = value; ReportPropertyChanged("TotalVat"); } }

        /// <summary>
        /// The labels cover only header fields; keys such as Stock_FK and the totals get none.
        /// </summary>
        public class StockDocumentMetadata
        {
            [DisplayName("Vlastní číslo dokladu")]
            public object CustomDocNo { get; set; }
            [DisplayName("Cílová provozovna")]
            public object DestinationDepartment_FK { get; set; }
            [DisplayName("Cílový sklad")]
            public object DestinationStock_FK { get; set; }
            [DisplayName("Datum dokladu")]
            public object DocDate { get; set; }
            [DisplayName("Číslo dokladu")]
            public object DocNo { get; set; }
            [DisplayName("Podtyp dokladu")]
            public object DocSubType_FK { get; set; }
            [DisplayName("Poznámka")]
            public object Note { get; set; }
        }
    }
}
