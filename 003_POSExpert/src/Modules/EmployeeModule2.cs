/*
 * Reuses ContactModule2 unchanged, except that the constructor sets CategoriesFilter to
 * ContactCategory.Employees after the base constructor runs.
 */
using POS.DataService.Services;
using POS.Security;

namespace POS.Expert.Modules
{
    [Authorization("C3F86775-5024-4AE3-BFED-46F41592E45F")]
    public class EmployeeModule2 : ContactModule2
    {
        public EmployeeModule2()
            : base()
        {
            CategoriesFilter = ContactCategory.Employees;
        } // EmployeeModule2
    } // EmployeeModule2
}
