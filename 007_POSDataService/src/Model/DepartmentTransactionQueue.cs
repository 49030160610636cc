/*
 * Defines a queue entry tied to a source department that names a destination stock and an origin
 * document, with its line items held in a child collection. Scalar and reference setters report
 * each change to the EntityObject base. The item collection is created on first read and is
 * replaced without any notification. The send and processed dates and StockDocument_FK are
 * nullable, so they can stay empty while the other fields are set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DepartmentTransactionQueueMetadata))]
    public partial class DepartmentTransactionQueue : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime? _dateOfProcessed;
        public DateTime? DateOfProcessed { get { return _dateOfProcessed; } set { ReportPropertyChanging("DateOfProcessed"); _dateOfProcessed = value; ReportPropertyChanged("DateOfProcessed"); } }
        private DateTime? _dateOfSend;
        public DateTime? DateOfSend { get { return _dateOfSend; } set { ReportPropertyChanging("DateOfSend"); _dateOfSend = value; ReportPropertyChanged("DateOfSend"); } }
        private EntityCollection<DepartmentTransactionQueueItem> _departmentTransactionQueueItem;
        /// <summary>
        /// The getter never returns null: the first read, or the first read after null was
        /// assigned, creates an empty EntityCollection and stores it. The setter skips
        /// ReportPropertyChanging and ReportPropertyChanged, so swapping the collection is not
        /// reported as a property change.
        /// </summary>
        public EntityCollection<DepartmentTransactionQueueItem> DepartmentTransactionQueueItem { get { return _departmentTransactionQueueItem ?? (_departmentTransactionQueueItem = new EntityCollection<DepartmentTransactionQueueItem>()); } set { _departmentTransactionQueueItem = value; } }
        private string _destinationStockName;
        public string DestinationStockName { get { return _destinationStockName; } set { ReportPropertyChanging("DestinationStockName"); _destinationStockName = value; ReportPropertyChanged("DestinationStockName"); } }
        private DateTime? _originDocDate;
        public DateTime? OriginDocDate { get { return _originDocDate; } set { ReportPropertyChanging("OriginDocDate"); _originDocDate = value; ReportPropertyChanged("OriginDocDate"); } }
        private string _originDocNo;
        public string OriginDocNo { get { return _originDocNo; } set { ReportPropertyChanging("OriginDocNo"); _originDocNo = value; ReportPropertyChanged("OriginDocNo"); } }
        private Department _sourceDepartment;
        /// <summary>
        /// SourceDepartment and SourceDepartment_FK are separate fields, and setting one does not
        /// update the other.
        /// </summary>
        public Department SourceDepartment { get { return _sourceDepartment; } set { ReportPropertyChanging("SourceDepartment"); _sourceDepartment = value; ReportPropertyChanged("SourceDepartment"); } }
        private int _sourceDepartment_FK;
        public int SourceDepartment_FK { get { return _sourceDepartment_FK; } set { ReportPropertyChanging("SourceDepartment_FK"); _sourceDepartment_FK = value; ReportPropertyChanged("SourceDepartment_FK"); } }
        private int? _stockDocument_FK;
        /// <summary>
        /// Unlike SourceDepartment_FK, StockDocument_FK is nullable, so an entry can carry no stock
        /// document key.
        /// </summary>
        public int? StockDocument_FK { get { return _stockDocument_FK; } set { ReportPropertyChanging("StockDocument_FK"); _stockDocument_FK = value; ReportPropertyChanged("StockDocument_FK"); } }

        /// <summary>
        /// Labels four properties by name; OriginDocNo, SourceDepartment and the keys get none from
        /// this class.
        /// </summary>
        public class DepartmentTransactionQueueMetadata
        {
            [DisplayName("Datum zpracování")]
            public object DateOfProcessed { get; set; }
            [DisplayName("Datum odeslání")]
            public object DateOfSend { get; set; }
            [DisplayName("Cílový sklad")]
            public object DestinationStockName { get; set; }
            [DisplayName("Datum původního dokladu")]
            public object OriginDocDate { get; set; }
        }
    }
}
