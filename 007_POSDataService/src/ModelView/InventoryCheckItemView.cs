/*
 * Turns inventory check items into report rows in print order. Stock item, category and unit names
 * are flattened into strings, and the price differences are worked out for each row.
 */
using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>An item of a printed inventory check (report data source "InventoryCheckItem").</summary>
    public class InventoryCheckItemView
    {
        public int StockItemID { get; set; }
        public string ItemNo { get; set; }
        public string Name { get; set; }
        public string CategoryName { get; set; }
        public string UnitName { get; set; }
        public decimal Quantity { get; set; }
        public decimal NewQuantity { get; set; }
        public decimal DiffQuantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal DiffPrice { get; set; }
        public decimal SalePrice { get; set; }
        /// <summary>
        /// Computed on each read from the stored fields, e.g. DiffQuantity -2 and SalePrice 15
        /// gives -30.
        /// </summary>
        public decimal DifferenceAmountInSalePrice { get { return DiffQuantity * SalePrice; } }
        public int PrintOrder { get; set; }

        public static IEnumerable<InventoryCheckItemView> FromInventoryCheckItem(IEnumerable<InventoryCheckItem> items)
        {
            // Sorts by printOrder, then maps each item. ToList reads every navigation property
            // once, at call time. A missing stock item gives null names and a SalePrice of 0, and
            // DiffPrice is DiffQuantity times UnitPrice, e.g. -2 × 10 = -20.
            return items.OrderBy(p => p.printOrder).Select(p => new InventoryCheckItemView()
            {
                StockItemID = p.StockItem_FK,
                ItemNo = p.StockItem != null ? p.StockItem.ItemNo : null,
                Name = p.StockItem != null ? p.StockItem.Name : null,
                CategoryName = p.StockItem != null && p.StockItem.StockCategory != null ? p.StockItem.StockCategory.Name : null,
                UnitName = p.StockItem != null && p.StockItem.StockUnit != null ? p.StockItem.StockUnit.Name : null,
                Quantity = p.Quantity,
                NewQuantity = p.NewQuantity,
                DiffQuantity = p.DiffQuantity,
                UnitPrice = p.UnitPrice,
                DiffPrice = p.DiffQuantity * p.UnitPrice,
                SalePrice = p.StockItem != null ? p.StockItem.SalePrice : 0M,
                PrintOrder = p.printOrder
            }).ToList();
        }
    }
}
