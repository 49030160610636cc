namespace POS.DataService.ModelView
{
    /// <summary>An item of a transfer with the quantity sent and the quantity received so far.</summary>
    public class NonRecievedTransfersDetail
    {
        public int StockItemID { get; set; }
        public string ItemNo { get; set; }
        public string StockItemName { get; set; }
        public decimal transferedQty { get; set; }
        public decimal recievedQty { get; set; }
        public decimal UnitPrice { get; set; }
    }
}
