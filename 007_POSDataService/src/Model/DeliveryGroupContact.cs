/*
 * Defines the entity that places a contact in a delivery group on a given day, with an ordering
 * number and a plan number. Setters notify the EntityObject base, and the metadata class labels
 * ContactOrder.
 */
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
        private Contact _contact;
        /// <summary>
        /// Contact and Contact_FK are stored independently, while the delivery group is held only
        /// as the DeliveryGroup_FK key.
        /// </summary>
        public Contact Contact { get { return _contact; } set { ReportPropertyChanging("Contact"); _contact = value; ReportPropertyChanged("Contact"); } }
        private int _contact_FK;
        public int Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private int _contactOrder;
        public int ContactOrder { get { return _contactOrder; } set { ReportPropertyChanging("ContactOrder"); _contactOrder = value; ReportPropertyChanged("ContactOrder"); } }
        private int _dayOfWeek;
        /// <summary>
        /// Inside this class the name DayOfWeek refers to this int property, so System.DayOfWeek
        /// must be written fully qualified here. The int's range is not checked.
        /// </summary>
        public int DayOfWeek { get { return _dayOfWeek; } set { ReportPropertyChanging("DayOfWeek"); _dayOfWeek = value; ReportPropertyChanged("DayOfWeek"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _deliveryGroup_FK;
        public int DeliveryGroup_FK { get { return _deliveryGroup_FK; } set { ReportPropertyChanging("DeliveryGroup_FK"); _deliveryGroup_FK = value; ReportPropertyChanged("DeliveryGroup_FK"); } }
        private int _planNo;
        /// <summary>
        /// ContactOrder and PlanNo are plain ints that read 0 until set.
        /// </summary>
        public int PlanNo { get { return _planNo; } set { ReportPropertyChanging("PlanNo"); _planNo = value; ReportPropertyChanged("PlanNo"); } }

        public class DeliveryGroupContactMetadata
        {
            [DisplayName("Pořadí")]
            public object ContactOrder { get; set; }
        }
    }
}
