/*
 * Entity Framework entity for a till shift that owns the bills recorded during it. Its scalar and
 * reference setters report the change before and after storing the value. The string passed in
 * each call must match the property name exactly, including the lowercase originID. The nested
 * metadata class, linked through MetadataType, supplies display labels for only some of the
 * properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSShiftMetadata))]
    public partial class POSShift : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime _created;
        public DateTime Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        /// <summary>
        /// ModifiedBy_FK is a plain int while Modified is nullable, so a new instance holds 0 here
        /// until a value is assigned.
        /// </summary>
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        private int? _originID;
        public int? originID { get { return _originID; } set { ReportPropertyChanging("originID"); _originID = value; ReportPropertyChanged("originID"); } }
        private int _pos_FK;
        public int Pos_FK { get { return _pos_FK; } set { ReportPropertyChanging("Pos_FK"); _pos_FK = value; ReportPropertyChanged("Pos_FK"); } }
        /// <summary>
        /// The bills collection is created on first read and cached: the first get on a new shift
        /// returns an empty collection, and every later get returns that same instance. The setter
        /// swaps the collection in without any change notification, and assigning null makes the
        /// next get build a fresh empty one.
        /// </summary>
        private EntityCollection<POSBill> _posBill;
        public EntityCollection<POSBill> POSBill { get { return _posBill ?? (_posBill = new EntityCollection<POSBill>()); } set { _posBill = value; } }
        private POSConfig _posConfig;
        public POSConfig POSConfig { get { return _posConfig; } set { ReportPropertyChanging("POSConfig"); _posConfig = value; ReportPropertyChanged("POSConfig"); } }
        /// <summary>
        /// ShiftBegin and ShiftEnd are set independently, and nothing here checks one against the
        /// other.
        /// </summary>
        private DateTime _shiftBegin;
        public DateTime ShiftBegin { get { return _shiftBegin; } set { ReportPropertyChanging("ShiftBegin"); _shiftBegin = value; ReportPropertyChanged("ShiftBegin"); } }
        private DateTime _shiftEnd;
        public DateTime ShiftEnd { get { return _shiftEnd; } set { ReportPropertyChanging("ShiftEnd"); _shiftEnd = value; ReportPropertyChanged("ShiftEnd"); } }

        /// <summary>
        /// This class is read only for its attributes. Its properties are typed object because only
        /// their names, which must match POSShift properties, and their DisplayName labels matter.
        /// Any property missing here gets no label.
        /// </summary>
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
