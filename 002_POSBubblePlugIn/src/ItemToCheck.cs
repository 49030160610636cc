/*
 * Pairs a looked-up stock item with the count the operator enters for it.
 */
using POS.DataService.Model;

namespace POS.BubblePlugIn
{
    public class ItemToCheck
    {
        public StockItem StockItem { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public int Quantity { get; set; }
    }
}
