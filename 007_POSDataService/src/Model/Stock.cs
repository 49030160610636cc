/*
 * Models a stock entity that belongs to a department, with a name and four integer sequence
 * fields. The setters raise change notifications, and the metadata class supplies display labels
 * for the name, the ID and each sequence field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockMetadata))]
    public partial class Stock : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _department_FK;
        /// <summary>
        /// Department_FK is non-nullable, so a new Stock reads 0 here until a department key is
        /// assigned. This class has no Department reference property.
        /// </summary>
        public int Department_FK { get { return _department_FK; } set { ReportPropertyChanging("Department_FK"); _department_FK = value; ReportPropertyChanged("Department_FK"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private int _seq_InventoryCheck;
        /// <summary>
        /// The four Seq_ fields are plain ints stored as given. This class neither increments them
        /// nor checks that they differ from one another.
        /// </summary>
        public int Seq_InventoryCheck { get { return _seq_InventoryCheck; } set { ReportPropertyChanging("Seq_InventoryCheck"); _seq_InventoryCheck = value; ReportPropertyChanged("Seq_InventoryCheck"); } }
        private int _seq_Receipt;
        public int Seq_Receipt { get { return _seq_Receipt; } set { ReportPropertyChanging("Seq_Receipt"); _seq_Receipt = value; ReportPropertyChanged("Seq_Receipt"); } }
        private int _seq_Release;
        public int Seq_Release { get { return _seq_Release; } set { ReportPropertyChanging("Seq_Release"); _seq_Release = value; ReportPropertyChanged("Seq_Release"); } }
        private int _seq_Transfer;
        public int Seq_Transfer { get { return _seq_Transfer; } set { ReportPropertyChanging("Seq_Transfer"); _seq_Transfer = value; ReportPropertyChanged("Seq_Transfer"); } }

        /// <summary>
        /// Unlike most metadata classes in this model, this one labels pkID as well as the editable
        /// fields.
        /// </summary>
        public class StockMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("ID")]
            public object pkID { get; set; }
            [DisplayName("Řada inventur")]
            public object Seq_InventoryCheck { get; set; }
            [DisplayName("Řada příjemek")]
            public object Seq_Receipt { get; set; }
            [DisplayName("Řada výdejek")]
            public object Seq_Release { get; set; }
            [DisplayName("Řada převodek")]
            public object Seq_Transfer { get; set; }
        }
    }
}
