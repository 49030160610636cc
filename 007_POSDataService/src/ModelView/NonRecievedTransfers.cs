using System;

namespace POS.DataService.ModelView
{
    /// <summary>A transfer to the stock whose receipt has not been made yet (pkID is the transfer document).</summary>
    public class NonRecievedTransfers
    {
        public int pkID { get; set; }
        public string DocNo { get; set; }
        public DateTime DocDate { get; set; }
        public string Note { get; set; }
        public string SourceStockName { get; set; }
    }
}
