using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountDefinitionMetadata))]
    public partial class DiscountDefinition : EntityObject
    {
        public int pkID { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public bool Day1 { get; set; }
        public TimeSpan? Day1From { get; set; }
        public TimeSpan? Day1To { get; set; }
        public bool Day2 { get; set; }
        public TimeSpan? Day2From { get; set; }
        public TimeSpan? Day2To { get; set; }
        public bool Day3 { get; set; }
        public TimeSpan? Day3From { get; set; }
        public TimeSpan? Day3To { get; set; }
        public bool Day4 { get; set; }
        public TimeSpan? Day4From { get; set; }
        public TimeSpan? Day4To { get; set; }
        public bool Day5 { get; set; }
        public TimeSpan? Day5From { get; set; }
        public TimeSpan? Day5To { get; set; }
        public bool Day6 { get; set; }
        public TimeSpan? Day6From { get; set; }
        public TimeSpan? Day6To { get; set; }
        public bool Day7 { get; set; }
        public TimeSpan? Day7From { get; set; }
        public TimeSpan? Day7To { get; set; }
        public bool Deleted { get; set; }
        public int? Discount_FK { get; set; }
        public int DiscountCharacter { get; set; }
        private EntityCollection<DiscountDepartment> _discountDepartment;
        public EntityCollection<DiscountDepartment> DiscountDepartment { get { return _discountDepartment ?? (_discountDepartment = new EntityCollection<DiscountDepartment>()); } set { _discountDepartment = value; } }
        private EntityCollection<DiscountStockItem> _discountStockItem;
        public EntityCollection<DiscountStockItem> DiscountStockItem { get { return _discountStockItem ?? (_discountStockItem = new EntityCollection<DiscountStockItem>()); } set { _discountStockItem = value; } }
        private EntityCollection<DiscountStockItemCondition> _discountStockItemCondition;
        public EntityCollection<DiscountStockItemCondition> DiscountStockItemCondition { get { return _discountStockItemCondition ?? (_discountStockItemCondition = new EntityCollection<DiscountStockItemCondition>()); } set { _discountStockItemCondition = value; } }
        public decimal DiscountValue { get; set; }
        private EntityCollection<DiscountVoucher> _discountVoucher;
        public EntityCollection<DiscountVoucher> DiscountVoucher { get { return _discountVoucher ?? (_discountVoucher = new EntityCollection<DiscountVoucher>()); } set { _discountVoucher = value; } }
        public int? GeneratedVoucherValidity { get; set; }
        public int ManualDiscountType { get; set; }
        public decimal? MinimumQuantity { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Name { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }

        public class DiscountDefinitionMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("Platnost od")]
            public object ValidFrom { get; set; }
            [DisplayName("Platnost do")]
            public object ValidTo { get; set; }
        }
    }
}
