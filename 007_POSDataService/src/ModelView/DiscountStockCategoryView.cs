using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>A stock category and its row of the discount (null when the discount has none).</summary>
    public class DiscountStockCategoryView
    {
        public int StockCategoryID { get; set; }
        public int? ParentStockCategoryID { get; set; }
        public string StockCategoryName { get; set; }
        public string StockName { get; set; }
        public bool Selected { get; set; }
        public DiscountStockCategory DiscountStockCat { get; set; }
    }
}
