namespace POS.DataService.ModelView
{
    /// <summary>A department and whether the discount applies in it.</summary>
    public class DiscountDepartmentView
    {
        public int DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public bool Selected { get; set; }
    }
}
