using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DeliveryGroupContactMetadata))]
    public partial class DeliveryGroupContact : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private int _contactOrder;
        public int ContactOrder { get { return _contactOrder; } set { ReportPropertyChanging("ContactOrder"); _contactOrder = value; ReportPropertyChanged("ContactOrder"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }

        public class DeliveryGroupContactMetadata
        {
            [DisplayName("Pořadí")]
            public object ContactOrder { get; set; }
        }
    }
}
