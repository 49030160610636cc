/*
 * A stock item with the number of labels to print for it.
 */
using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>A stock item to print labels for, with the number of labels.</summary>
    public class StockItemPrintView
    {
        /// <summary>
        /// Leaves every property at its default.
        /// </summary>
        public StockItemPrintView()
        {
        }

        /// <summary>
        /// Copies id, number and name from the item, which must not be null. Category names are set
        /// only when a category is loaded, otherwise they stay null.
        /// </summary>
        public StockItemPrintView(StockItem item, decimal quantity)
        {
            pkID = item.pkID;
            ItemNo = item.ItemNo;
            Name = item.Name;
            if (item.StockCategory != null)
            {
                StockCategoryName = item.StockCategory.Name;
                StockCategoryFullName = item.StockCategory.FullName;
            }
            PrintQuantity = quantity;
        }

        public int pkID { get; set; }
        public string ItemNo { get; set; }
        public string Name { get; set; }
        public string StockCategoryName { get; set; }
        public string StockCategoryFullName { get; set; }
        public decimal PrintQuantity { get; set; }
    }
}
