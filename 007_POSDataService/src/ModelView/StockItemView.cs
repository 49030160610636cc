/*
 * A flat stock item row with names, keys, category and unit data, quantity, average price, default
 * price and flags.
 */
using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>A stock item with its quantity on a date (IStockService.GetStockOnTheDate).</summary>
    public class StockItemView
    {
        public int pkID { get; set; }
        public int Stock_FK { get; set; }
        public string ItemNo { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Ean1 { get; set; }
        public string Ean2 { get; set; }
        public int StockCategory_FK { get; set; }
        public string StockCategoryName { get; set; }
        public string StockCategoryFullName { get; set; }
        public int StockUnit_FK { get; set; }
        public string StockUnitName { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no quantity at all, distinct from zero.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal AveragePrice { get; set; }
        /// <summary>
        /// Holds the price entity itself rather than copied values.
        /// </summary>
        public StockItemPrice DefaultPrice { get; set; }
        public bool IsProduct { get; set; }
        public bool NoInventory { get; set; }
        public bool InInventoryCheck { get; set; }
    }
}
