using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockDocumentMetadata))]
    public partial class StockDocument : EntityObject
    {
        public int pkID { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public string CustomDocNo { get; set; }
        public bool Deleted { get; set; }
        public Department Department { get; set; }
        public int? Department_FK { get; set; }
        public int DestinationDepartment_FK { get; set; }
        public int DestinationStock_FK { get; set; }
        public DateTime DocDate { get; set; }
        public string DocNo { get; set; }
        public int DocSubType_FK { get; set; }
        public int DocType { get; set; }
        public DateTime? locked { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public Stock Stock { get; set; }
        public Stock Stock1 { get; set; }
        public int Stock_FK { get; set; }
        private EntityCollection<StockTransaction> _stockTransaction;
        public EntityCollection<StockTransaction> StockTransaction { get { return _stockTransaction ?? (_stockTransaction = new EntityCollection<StockTransaction>()); } set { _stockTransaction = value; } }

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
