using System.Collections.Generic;

namespace POS.DataService.ModelView
{
    /// <summary>The items of one order that go to one production place (kitchen, bar) and its printer.</summary>
    public class PUBOrderGroup
    {
        public PUBOrderGroup()
        {
            Items = new List<PUBOrderItem>();
        }

        public string PubProductionName { get; set; }
        public string PubProductionPrinter { get; set; }
        public int CountOfCopy { get; set; }
        public List<PUBOrderItem> Items { get; set; }
    }
}
