/*
 * Entity for a voucher bound to a discount definition, carrying a code, an optional validity
 * window, a MultipleUse flag and an optional POS bill key. Setters report each change to the
 * EntityObject base around the assignment. The nested metadata class, attached through
 * MetadataType, supplies Czech display labels for the user-facing fields.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountVoucherMetadata))]
    public partial class DiscountVoucher : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private DiscountDefinition _discountDefinition;
        /// <summary>
        /// DiscountDefinition and DiscountDefinition_FK are separate fields; assigning one leaves
        /// the other unchanged.
        /// </summary>
        public DiscountDefinition DiscountDefinition { get { return _discountDefinition; } set { ReportPropertyChanging("DiscountDefinition"); _discountDefinition = value; ReportPropertyChanged("DiscountDefinition"); } }
        private int _discountDefinition_FK;
        public int DiscountDefinition_FK { get { return _discountDefinition_FK; } set { ReportPropertyChanging("DiscountDefinition_FK"); _discountDefinition_FK = value; ReportPropertyChanged("DiscountDefinition_FK"); } }
        private bool _multipleUse;
        public bool MultipleUse { get { return _multipleUse; } set { ReportPropertyChanging("MultipleUse"); _multipleUse = value; ReportPropertyChanged("MultipleUse"); } }
        private int? _posBill_FK;
        /// <summary>
        /// Nullable, so a voucher can exist with no bill key, and null is the default for a new
        /// instance.
        /// </summary>
        public int? POSBill_FK { get { return _posBill_FK; } set { ReportPropertyChanging("POSBill_FK"); _posBill_FK = value; ReportPropertyChanged("POSBill_FK"); } }
        private DateTime? _validFrom;
        /// <summary>
        /// Either bound of the validity window may be null, and this class does not check that
        /// ValidFrom precedes ValidTo.
        /// </summary>
        public DateTime? ValidFrom { get { return _validFrom; } set { ReportPropertyChanging("ValidFrom"); _validFrom = value; ReportPropertyChanged("ValidFrom"); } }
        private DateTime? _validTo;
        public DateTime? ValidTo { get { return _validTo; } set { ReportPropertyChanging("ValidTo"); _validTo = value; ReportPropertyChanged("ValidTo"); } }
        private string _voucherCode;
        /// <summary>
        /// No length, format or uniqueness check is applied to the code here.
        /// </summary>
        public string VoucherCode { get { return _voucherCode; } set { ReportPropertyChanging("VoucherCode"); _voucherCode = value; ReportPropertyChanged("VoucherCode"); } }

        /// <summary>
        /// Properties are typed object because only their names and attributes matter; each name
        /// must match an entity property for its DisplayName to apply.
        /// </summary>
        public class DiscountVoucherMetadata
        {
            [DisplayName("Opakované použití")]
            public object MultipleUse { get; set; }
            [DisplayName("Platnost od")]
            public object ValidFrom { get; set; }
            [DisplayName("Platnost do")]
            public object ValidTo { get; set; }
            [DisplayName("Kód poukázky")]
            public object VoucherCode { get; set; }
        }
    }
}
