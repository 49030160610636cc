/*
 * Pairs a stock category entity with planned and new batch counts.
 */
using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    public class ProductionCategoryPlanView
    {
        public StockCategory StockCategory { get; set; }
        public decimal PlanedBatches { get; set; }
        public decimal NewBatches { get; set; }
    }
}
