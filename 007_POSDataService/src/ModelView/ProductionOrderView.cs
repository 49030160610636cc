using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>The ordered quantity of one item by one customer for the production date and plan.</summary>
    public class ProductionOrderView
    {
        public Contact Contact { get; set; }
        public StockItem StockItem { get; set; }
        public decimal? DatePlan { get; set; }
        public int? PriceLevel { get; set; }
        public int? DatePriceLevel { get; set; }
    }
}
