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
    [Authorization("CA5B031A-147F-4906-9828-D4B3DFF10A39")]
    internal class CustomerModule : ContactModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerModule"/> class.
        /// </summary>
        public CustomerModule()
        {
            // This restricts the inherited contact list to contacts in the Customer category; the
            // base class applies the filter.
            CategoriesFilter = ContactCategory.Customer;
        }

    }
}
