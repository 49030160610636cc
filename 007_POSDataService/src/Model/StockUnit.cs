/*
 * Entity Framework entity for a stock unit with a name, a ratio, a unit group and a deleted flag.
 * Setters report each change to the object context around the field write.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockUnitMetadata))]
    public partial class StockUnit : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// Deleted is only a flag here. Setting it changes no other field of the unit.
        /// </summary>
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private decimal _ratio;
        public decimal Ratio { get { return _ratio; } set { ReportPropertyChanging("Ratio"); _ratio = value; ReportPropertyChanged("Ratio"); } }
        private int _unitGroup;
        public int UnitGroup { get { return _unitGroup; } set { ReportPropertyChanging("UnitGroup"); _unitGroup = value; ReportPropertyChanged("UnitGroup"); } }

        /// <summary>
        /// Only Name carries a DisplayName, matched by property name. Ratio, UnitGroup and Deleted
        /// get no label.
        /// </summary>
        public class StockUnitMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
        }
    }
}
