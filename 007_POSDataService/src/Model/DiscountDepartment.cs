using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountDepartmentMetadata))]
    public partial class DiscountDepartment : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int Department_FK { get; set; }
        public int DiscountDefinition_FK { get; set; }

        public class DiscountDepartmentMetadata
        {
        }
    }
}
