using POS.DataService.Services;
using POS.Security;
using POS.DataService.Model;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Zobrazí zoznam kontaktov kategórie odberateľ.
    /// </summary>
    [Authorization("DF84038A-235F-4F3C-AB7B-A5EF66AE75D5")]
    public class CustomerModule2 : ContactModule2
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerModule2"/> class.
        /// </summary>
        public CustomerModule2()
        {
            // This restricts the inherited contact list to contacts in the Customer category; the
            // base class applies the filter.
            CategoriesFilter = ContactCategory.Customer;
        }

    }
}
