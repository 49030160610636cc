/*
 * Entity linking a discount definition to a department, holding both a Department reference and
 * the integer key columns. Every setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged so that the EntityObject base sees each edit.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountDepartmentMetadata))]
    public partial class DiscountDepartment : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private Department _department;
        /// <summary>
        /// Assigning Department replaces only this field. Department_FK is a separate field that is
        /// not updated to match, so callers keep the two consistent themselves.
        /// </summary>
        public Department Department { get { return _department; } set { ReportPropertyChanging("Department"); _department = value; ReportPropertyChanged("Department"); } }
        private int _department_FK;
        public int Department_FK { get { return _department_FK; } set { ReportPropertyChanging("Department_FK"); _department_FK = value; ReportPropertyChanged("Department_FK"); } }
        private int _discountDefinition_FK;
        public int DiscountDefinition_FK { get { return _discountDefinition_FK; } set { ReportPropertyChanging("DiscountDefinition_FK"); _discountDefinition_FK = value; ReportPropertyChanged("DiscountDefinition_FK"); } }

        /// <summary>
        /// Empty, but the MetadataType attribute above still points annotation readers here, so no
        /// display labels are supplied for this entity.
        /// </summary>
        public class DiscountDepartmentMetadata
        {
        }
    }
}
