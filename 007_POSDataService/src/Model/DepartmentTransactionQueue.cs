using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DepartmentTransactionQueueMetadata))]
    public partial class DepartmentTransactionQueue : EntityObject
    {
        public int pkID { get; set; }
        public DateTime? DateOfProcessed { get; set; }
        public DateTime? DateOfSend { get; set; }
        private EntityCollection<DepartmentTransactionQueueItem> _departmentTransactionQueueItem;
        public EntityCollection<DepartmentTransactionQueueItem> DepartmentTransactionQueueItem { get { return _departmentTransactionQueueItem ?? (_departmentTransactionQueueItem = new EntityCollection<DepartmentTransactionQueueItem>()); } set { _departmentTransactionQueueItem = value; } }
        public string DestinationStockName { get; set; }
        public DateTime? OriginDocDate { get; set; }
        public string OriginDocNo { get; set; }
        public Department SourceDepartment { get; set; }
        public int SourceDepartment_FK { get; set; }
        public int? StockDocument_FK { get; set; }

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
