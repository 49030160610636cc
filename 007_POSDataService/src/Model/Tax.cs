/*
 * Entity Framework entity for a tax with a name, a value, a list order and a deleted flag. Setters
 * report each change around the field write, and the metadata class labels Name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(TaxMetadata))]
    public partial class Tax : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        /// <summary>
        /// A plain int. Nothing in this class orders or checks it.
        /// </summary>
        private int _listOrder;
        public int ListOrder { get { return _listOrder; } set { ReportPropertyChanging("ListOrder"); _listOrder = value; ReportPropertyChanged("ListOrder"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        /// <summary>
        /// The field is named _value, so inside the setter the keyword value (the incoming number)
        /// and the field do not clash.
        /// </summary>
        private decimal _value;
        public decimal Value { get { return _value; } set { ReportPropertyChanging("Value"); _value = value; ReportPropertyChanged("Value"); } }

        public class TaxMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
        }
    }
}
