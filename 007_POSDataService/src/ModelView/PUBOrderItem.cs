/*
 * A flat order line: bill item and stock item ids, name, quantity, price and note.
 */
namespace POS.DataService.ModelView
{
    public class PUBOrderItem
    {
        public int BillItemID { get; set; }
        public int StockItemID { get; set; }
        public string StockItemName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public string Note { get; set; }
    }
}
