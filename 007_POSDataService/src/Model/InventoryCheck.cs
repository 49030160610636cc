/*
 * Entity for a stock count document against one stock, with a check date, document number, note,
 * audit fields and a lazily created collection of InventoryCheckItem rows. Scalar and reference
 * setters call ReportPropertyChanging, then ReportPropertyChanged, around the store; the item
 * collection setter does not report. The nested metadata class attached by MetadataType supplies
 * display labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(InventoryCheckMetadata))]
    public partial class InventoryCheck : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime _checkDate;
        /// <summary>
        /// Non-nullable, so an unassigned CheckDate is DateTime.MinValue, while Created and
        /// Modified below stay null until set.
        /// </summary>
        public DateTime CheckDate { get { return _checkDate; } set { ReportPropertyChanging("CheckDate"); _checkDate = value; ReportPropertyChanged("CheckDate"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        /// <summary>
        /// CreatedBy_FK and ModifiedBy_FK are plain ints, so an unset value is 0, not null.
        /// </summary>
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _docNo;
        public string DocNo { get { return _docNo; } set { ReportPropertyChanging("DocNo"); _docNo = value; ReportPropertyChanged("DocNo"); } }
        private EntityCollection<InventoryCheckItem> _inventoryCheckItem;
        /// <summary>
        /// The getter never returns null. The first read creates an empty EntityCollection and
        /// stores it, and after a null assignment the next read replaces it with a new empty one.
        /// The setter swaps the collection without any change report.
        /// </summary>
        public EntityCollection<InventoryCheckItem> InventoryCheckItem { get { return _inventoryCheckItem ?? (_inventoryCheckItem = new EntityCollection<InventoryCheckItem>()); } set { _inventoryCheckItem = value; } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        private Stock _stock;
        /// <summary>
        /// Stock and Stock_FK are stored independently; neither setter updates the other.
        /// </summary>
        public Stock Stock { get { return _stock; } set { ReportPropertyChanging("Stock"); _stock = value; ReportPropertyChanged("Stock"); } }
        private int _stock_FK;
        public int Stock_FK { get { return _stock_FK; } set { ReportPropertyChanging("Stock_FK"); _stock_FK = value; ReportPropertyChanged("Stock_FK"); } }
        private int? _stockDocument_FK;
        /// <summary>
        /// Nullable, so a check may have no stock document key.
        /// </summary>
        public int? StockDocument_FK { get { return _stockDocument_FK; } set { ReportPropertyChanging("StockDocument_FK"); _stockDocument_FK = value; ReportPropertyChanged("StockDocument_FK"); } }

        /// <summary>
        /// Labels are matched to entity members by name through the MetadataType link.
        /// </summary>
        public class InventoryCheckMetadata
        {
            [DisplayName("Datum inventury")]
            public object CheckDate { get; set; }
            [DisplayName("Číslo dokladu")]
            public object DocNo { get; set; }
            [DisplayName("Zaúčtováno")]
            public object IsRecorded { get; set; }
            [DisplayName("Poznámka")]
            public object Note { get; set; }
        }
    }
}
