/*
 * Entity Framework entity for a production document that owns a set of ProductionItem rows and
 * points to a stock and, optionally, a receipt. Its scalar setters report changes around each
 * write for the change tracker. The ProductionItem collection is created lazily and replaced
 * without notification. The nested metadata class, linked through MetadataType, gives display
 * labels to the document date, number, processed flag, note and plan number.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ProductionMetadata))]
    public partial class Production : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private DateTime? _docDate;
        public DateTime? DocDate { get { return _docDate; } set { ReportPropertyChanging("DocDate"); _docDate = value; ReportPropertyChanged("DocDate"); } }
        private string _docNo;
        public string DocNo { get { return _docNo; } set { ReportPropertyChanging("DocNo"); _docNo = value; ReportPropertyChanged("DocNo"); } }
        /// <summary>
        /// IsProcessed is a plain stored flag, and nothing in this class blocks further edits once
        /// it is set to true.
        /// </summary>
        private bool _isProcessed;
        public bool IsProcessed { get { return _isProcessed; } set { ReportPropertyChanging("IsProcessed"); _isProcessed = value; ReportPropertyChanged("IsProcessed"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        /// <summary>
        /// PlanNo is a non-nullable int, so a new instance reports 0 until a value is assigned.
        /// </summary>
        private int _planNo;
        public int PlanNo { get { return _planNo; } set { ReportPropertyChanging("PlanNo"); _planNo = value; ReportPropertyChanged("PlanNo"); } }
        /// <summary>
        /// This collection is built lazily, like POSShift.POSBill. The first get on a new document
        /// yields an empty cached collection, and later gets return the same object. Setting null
        /// makes the next get create another empty one.
        /// </summary>
        private EntityCollection<ProductionItem> _productionItem;
        public EntityCollection<ProductionItem> ProductionItem { get { return _productionItem ?? (_productionItem = new EntityCollection<ProductionItem>()); } set { _productionItem = value; } }
        /// <summary>
        /// Receipt_FK may be null, while Stock_FK is always an int that defaults to 0 on a new
        /// instance.
        /// </summary>
        private int? _receipt_FK;
        public int? Receipt_FK { get { return _receipt_FK; } set { ReportPropertyChanging("Receipt_FK"); _receipt_FK = value; ReportPropertyChanged("Receipt_FK"); } }
        private int _stock_FK;
        public int Stock_FK { get { return _stock_FK; } set { ReportPropertyChanging("Stock_FK"); _stock_FK = value; ReportPropertyChanged("Stock_FK"); } }

        /// <summary>
        /// Labels here attach to properties by name, so renaming a Production property without also
        /// renaming its match here drops its label.
        /// </summary>
        public class ProductionMetadata
        {
            [DisplayName("Datum dokladu")]
            public object DocDate { get; set; }
            [DisplayName("Číslo dokladu")]
            public object DocNo { get; set; }
            [DisplayName("Zpracováno")]
            public object IsProcessed { get; set; }
            [DisplayName("Poznámka")]
            public object Note { get; set; }
            [DisplayName("Číslo plánu")]
            public object PlanNo { get; set; }
        }
    }
}
