using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>A stock category and its condition row of the discount (null when the discount has none).</summary>
    public class DiscountStockCategoryConditionView
    {
        public int StockCategoryID { get; set; }
        public int? ParentStockCategoryID { get; set; }
        public string StockCategoryName { get; set; }
        public string StockName { get; set; }
        public bool Selected { get; set; }
        public DiscountStockCategoryCondition DiscountStockCatCondition { get; set; }
    }
}
