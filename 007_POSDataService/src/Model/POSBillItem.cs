using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSBillItemMetadata))]
    public partial class POSBillItem : EntityObject
    {
        public int pkID { get; set; }
        public decimal? BillDiscount { get; set; }
        public bool Canceled { get; set; }
        public decimal? CasePrice { get; set; }
        public decimal CasePriceWithVat { get; set; }
        public decimal? CaseVat { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public decimal? CustomerCreditDiscount { get; set; }
        public decimal? CustomerDiscount { get; set; }
        public DiscountDefinition DiscountDefinition { get; set; }
        public int? DiscountDefinition_FK { get; set; }
        public bool HasCase { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public POSBill POSBill { get; set; }
        public int POSBill_FK { get; set; }
        public decimal Quantity { get; set; }
        public decimal? RecyclingFee { get; set; }
        public decimal SaleVat { get; set; }
        public string ShortName { get; set; }
        public StockItem StockItem { get; set; }
        public int StockItem_FK { get; set; }
        public decimal? StockItemDiscount { get; set; }
        public decimal TotalCasePriceWithVat { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalDiscountWithVat { get; set; }
        public decimal TotalPriceWithCaseAndVat { get; set; }
        public decimal TotalPriceWithCaseAndVatAndDiscount { get; set; }
        public decimal TotalPriceWithVat { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitPriceWithVat { get; set; }

        public class POSBillItemMetadata
        {
            [DisplayName("Krátký název")]
            public object ShortName { get; set; }
        }
    }
}
