/*
 * Invoice module for received invoices: it passes InvoiceType.Recieved to the InvoiceModule
 * constructor, then runs its own empty designer setup.
 */
using System.Windows.Forms;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.Expert.Localization;
using CommonServiceLocator;

namespace POS.Expert.Modules
{
    [POS.Security.Authorization("B14B8222-06EE-467D-937A-ED27218114D2")]
    public partial class RecievedInvoiceModule : InvoiceModule
	{
		public RecievedInvoiceModule()
			: base(InvoiceType.Recieved)
		{
			InitializeComponent();
		}
	}
}
