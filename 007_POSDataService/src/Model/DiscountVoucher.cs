using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountVoucherMetadata))]
    public partial class DiscountVoucher : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public DiscountDefinition DiscountDefinition { get; set; }
        public int DiscountDefinition_FK { get; set; }
        public bool MultipleUse { get; set; }
        public int? POSBill_FK { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public string VoucherCode { get; set; }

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
