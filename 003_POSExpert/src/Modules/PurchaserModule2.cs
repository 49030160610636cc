/*
 * Purchaser variant of ContactModule2; its constructor only sets the inherited CategoriesFilter to
 * ContactCategory.Purchaser.
 */
using System.Windows.Forms;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.Expert.Localization;
using CommonServiceLocator;

namespace POS.Expert.Modules
{
    [POS.Security.Authorization("491DD5DC-878C-43F2-8FFD-D42971040460")]
    public partial class PurchaserModule2 : ContactModule2
    {
        public PurchaserModule2()
        {
            CategoriesFilter = ContactCategory.Purchaser;
        }
    }
}
