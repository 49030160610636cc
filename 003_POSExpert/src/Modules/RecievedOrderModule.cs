/*
 * Order module for received orders: after its own designer setup, the constructor sets the
 * inherited SelectedOrderType to OrderType.RecievedOrder.
 */
using System.Windows.Forms;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.Expert.Localization;
using CommonServiceLocator;

namespace POS.Expert.Modules
{
    [POS.Security.Authorization("D649F884-8550-45A0-A316-0A745DD2014C")]
    public partial class RecievedOrderModule : OrderModule
	{
		public RecievedOrderModule()
		{
			InitializeComponent();
			SelectedOrderType = OrderType.RecievedOrder;
		}

	}
}
