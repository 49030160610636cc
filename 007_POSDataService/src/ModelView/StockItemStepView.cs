using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>A step value and whether the stock item has it (stockItemStep is the existing row, or null).</summary>
    public class StockItemStepView
    {
        public int StockItem_FK { get; set; }
        public int StepValue_FK { get; set; }
        public string StepName { get; set; }
        public string StepValueName { get; set; }
        public bool Selected { get; set; }
        public StockItemStep stockItemStep { get; set; }
    }
}
