using System;
using System.Collections.Generic;
using System.Linq;

namespace POS.DataService.Model
{
    // Members computed from the stored columns; they are not persisted.

    public partial class POSBill
    {
        /// <summary>Amount of the bill after all discounts (cancelled items excluded).</summary>
        public decimal SumBillAmount()
        {
            return POSBillItem.Where(p => !p.Canceled).Sum(p => p.TotalPriceWithCaseAndVatAndDiscount);
        }

        /// <summary>Sum of the chosen kinds of discount, with VAT, over the items that are not cancelled.</summary>
        public decimal SumDiscountWithVat(bool stockItemDiscount = true, bool billDiscount = true, bool customerDiscount = true, bool creditDiscount = true)
        {
            return POSBillItem.Where(p => !p.Canceled).Sum(p =>
                (stockItemDiscount ? p.StockItemDiscount ?? 0M : 0M) +
                (billDiscount ? p.BillDiscount ?? 0M : 0M) +
                (customerDiscount ? p.CustomerDiscount ?? 0M : 0M) +
                (creditDiscount ? p.CustomerCreditDiscount ?? 0M : 0M));
        }
    }

    public partial class StockItem
    {
        /// <summary>
        /// Raw materials of this product for the given quantity: the recipe (StockProductItems) is
        /// expanded recursively through sub-products; each row carries the material and its quantity.
        /// </summary>
        public IEnumerable<ProductionItem> GetAllProductItemsAndQty(decimal quantity)
        {
            foreach (var item in StockProductItems.Where(p => !p.Deleted && p.RefStockItem != null))
            {
                var qty = quantity * item.Quantity;
                if (item.RefStockItem.IsProduct && item.RefStockItem.StockProductItems.Any(p => !p.Deleted))
                {
                    foreach (var sub in item.RefStockItem.GetAllProductItemsAndQty(qty))
                        yield return sub;
                }
                else
                {
                    yield return new ProductionItem() { StockItem = item.RefStockItem, StockItem_FK = item.RefStockItem.pkID, Quantity = qty };
                }
            }
        }
    }

    public partial class Contact
    {
        /// <summary>First name, last name and company name, as the contact lists show a contact.</summary>
        public string FullName
        {
            get { return string.Join(" ", new[] { FirstName, LastName, CompanyName }.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim())); }
        }
    }

    public partial class Invoice
    {
        public decimal TotalRoundedAmountWithVat { get { return Math.Round(TotalAmountWithVat, 0, MidpointRounding.AwayFromZero); } }
    }

    public partial class InventoryCheck
    {
        public bool IsRecorded { get { return StockDocument_FK.HasValue; } }
    }

    public partial class InventoryCheckItem
    {
        public decimal DiffQuantity { get { return NewQuantity - Quantity; } }
    }
}
