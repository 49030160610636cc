using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>The planned production of one item, summed over the customers' orders, with its correction.</summary>
    public class GroupedProductionOrderView
    {
        public StockItem StockItem { get; set; }
        public decimal? DatePlan { get; set; }
        public decimal DatePlanCorrection { get; set; }
        public decimal TempValue { get; set; }
        public decimal CorrectionSuggestion { get; set; }
        public int? ContactForCorrectionID { get; set; }
    }
}
