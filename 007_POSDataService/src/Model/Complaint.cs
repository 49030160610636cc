using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ComplaintMetadata))]
    public partial class Complaint : EntityObject
    {
        public int pkID { get; set; }
        public DateTime ComplaintDate { get; set; }
        public int ComplaintState { get; set; }
        public int? Contact_FK { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public string CustomComplaintNo { get; set; }
        public string CustomerDescription { get; set; }
        public string CustomerSolution { get; set; }
        public bool Deleted { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public POSBillItem POSBillItem { get; set; }
        public int? POSBillItem_FK { get; set; }

        public class ComplaintMetadata
        {
            [DisplayName("Datum reklamace")]
            public object ComplaintDate { get; set; }
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo reklamace")]
            public object CustomComplaintNo { get; set; }
        }
    }
}
