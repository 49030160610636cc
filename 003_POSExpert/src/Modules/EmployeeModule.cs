/*
 * Reuses ContactModule unchanged, except that the constructor sets CategoriesFilter to
 * ContactCategory.Employees after the base constructor runs.
 */
using POS.DataService.Services;
using POS.Security;

namespace POS.Expert.Modules
{
    [Authorization("965A7FB4-4863-43EC-90B0-FE91A1F32BF8")]
    internal class EmployeeModule : ContactModule
    {
        public EmployeeModule()
            : base()
        {
            CategoriesFilter = ContactCategory.Employees;
        } // EmployeeModule
    } // EmployeeModule
}
