/*
 * Entity for a complaint with an optional contact and bill item, creation and modification stamps,
 * texts and a Deleted flag. New instances start dated today in the New state. Every setter reports
 * the change before and after assigning, and ComplaintMetadata adds labels and a length rule for
 * data annotation validation.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ComplaintMetadata))]
    public partial class Complaint : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// Evaluated once per instance, so the date is the local day of construction at midnight,
        /// not the day of any later save.
        /// </summary>
        private DateTime _complaintDate = DateTime.Today;
        public DateTime ComplaintDate { get { return _complaintDate; } set { ReportPropertyChanging("ComplaintDate"); _complaintDate = value; ReportPropertyChanged("ComplaintDate"); } }
        /// <summary>
        /// Held as int: the enum is cast here, and later assignments accept any integer, not only
        /// defined states.
        /// </summary>
        private int _complaintState = (int)Services.ComplaintState.New;
        public int ComplaintState { get { return _complaintState; } set { ReportPropertyChanging("ComplaintState"); _complaintState = value; ReportPropertyChanged("ComplaintState"); } }
        /// <summary>
        /// Contact and Contact_FK have separate fields; setting one here does not update the other.
        /// </summary>
        private Contact _contact;
        public Contact Contact { get { return _contact; } set { ReportPropertyChanging("Contact"); _contact = value; ReportPropertyChanged("Contact"); } }
        private int? _contact_FK;
        public int? Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        /// <summary>
        /// Created is nullable but CreatedBy_FK is not, so a new complaint has Created null and
        /// CreatedBy_FK 0. The Modified pair behaves the same way.
        /// </summary>
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private string _customComplaintNo;
        public string CustomComplaintNo { get { return _customComplaintNo; } set { ReportPropertyChanging("CustomComplaintNo"); _customComplaintNo = value; ReportPropertyChanged("CustomComplaintNo"); } }
        private string _customerDescription;
        public string CustomerDescription { get { return _customerDescription; } set { ReportPropertyChanging("CustomerDescription"); _customerDescription = value; ReportPropertyChanged("CustomerDescription"); } }
        private string _customerSolution;
        public string CustomerSolution { get { return _customerSolution; } set { ReportPropertyChanging("CustomerSolution"); _customerSolution = value; ReportPropertyChanged("CustomerSolution"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        /// <summary>
        /// As with Contact, POSBillItem and POSBillItem_FK are set independently.
        /// </summary>
        private POSBillItem _posBillItem;
        public POSBillItem POSBillItem { get { return _posBillItem; } set { ReportPropertyChanging("POSBillItem"); _posBillItem = value; ReportPropertyChanged("POSBillItem"); } }
        private int? _posBillItem_FK;
        public int? POSBillItem_FK { get { return _posBillItem_FK; } set { ReportPropertyChanging("POSBillItem_FK"); _posBillItem_FK = value; ReportPropertyChanged("POSBillItem_FK"); } }

        public class ComplaintMetadata
        {
            /// <summary>
            /// Metadata properties are typed object; MetadataType matches them to entity properties
            /// by name only.
            /// </summary>
            [DisplayName("Datum reklamace")]
            public object ComplaintDate { get; set; }
            /// <summary>
            /// {0} is the label and {1} the limit, so a 51-character number fails with "Číslo
            /// reklamace může mít nejvýše 50 znaků."; null passes.
            /// </summary>
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo reklamace")]
            public object CustomComplaintNo { get; set; }
        }
    }
}
