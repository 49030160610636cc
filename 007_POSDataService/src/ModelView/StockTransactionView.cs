/*
 * Turns stock transactions into printed document lines in print order. Item number, name and unit
 * are flattened, and the amounts are copied from each transaction.
 */
using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>A line of a printed stock document (report data source "StockTransaction").</summary>
    public class StockTransactionView
    {
        public string ItemNo { get; set; }
        public string Name { get; set; }
        public string UnitName { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitPriceWithVat { get; set; }
        public decimal VatRate { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalPriceWithVat { get; set; }
        public decimal SalePriceWithVat { get; set; }
        /// <summary>
        /// Computed on each read, e.g. Quantity 3 and SalePriceWithVat 25 gives 75.
        /// </summary>
        public decimal TotalSalePriceWithVat { get { return Quantity * SalePriceWithVat; } }
        public int PrintOrder { get; set; }

        public static IEnumerable<StockTransactionView> FromStockTransaction(IEnumerable<StockTransaction> transactions)
        {
            // Sorts by printOrder and materialises with ToList. SalePriceWithVat is taken from the
            // stock item's SalePrice, or 0 when no stock item is linked.
            return transactions.OrderBy(p => p.printOrder).Select(p => new StockTransactionView()
            {
                ItemNo = p.StockItem != null ? p.StockItem.ItemNo : null,
                Name = p.StockItem != null ? p.StockItem.Name : null,
                UnitName = p.StockItem != null && p.StockItem.StockUnit != null ? p.StockItem.StockUnit.Name : null,
                Quantity = p.Quantity,
                UnitPrice = p.UnitPrice,
                UnitPriceWithVat = p.UnitPriceWithVat,
                VatRate = p.VatRate,
                TotalPrice = p.TotalPrice,
                TotalPriceWithVat = p.TotalPriceWithVat,
                SalePriceWithVat = p.StockItem != null ? p.StockItem.SalePrice : 0M,
                PrintOrder = p.printOrder
            }).ToList();
        }
    }
}
