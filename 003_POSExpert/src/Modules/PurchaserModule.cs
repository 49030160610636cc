/*
 * Purchaser variant of ContactModule; its constructor only sets the inherited CategoriesFilter to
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
    [POS.Security.Authorization("2439462A-19D2-43C5-A8DE-50062C0D3E6A")]
	public partial class PurchaserModule : ContactModule
	{
		public PurchaserModule()
		{
            CategoriesFilter = ContactCategory.Purchaser;
		}
	}
}
