namespace POS.DataService.ModelView
{
    /// <summary>Whether a stock item is offered in a department (IsChecked).</summary>
    public class StockItemDepartmentVisibilityView
    {
        public int StockItemID { get; set; }
        public int DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public bool IsChecked { get; set; }
    }
}
