using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSShiftMetadata))]
    public partial class POSShift : EntityObject
    {
        public int pkID { get; set; }
        public DateTime Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public int? originID { get; set; }
        public int Pos_FK { get; set; }
        private EntityCollection<POSBill> _pOSBill;
        public EntityCollection<POSBill> POSBill { get { return _pOSBill ?? (_pOSBill = new EntityCollection<POSBill>()); } set { _pOSBill = value; } }
        public POSConfig POSConfig { get; set; }
        public DateTime ShiftBegin { get; set; }
        public DateTime ShiftEnd { get; set; }

        public class POSShiftMetadata
        {
            [DisplayName("Vytvořeno")]
            public object Created { get; set; }
            [DisplayName("Poznámka")]
            public object Note { get; set; }
            [DisplayName("ID")]
            public object pkID { get; set; }
            [DisplayName("Začátek směny")]
            public object ShiftBegin { get; set; }
            [DisplayName("Konec směny")]
            public object ShiftEnd { get; set; }
        }
    }
}
