/*
 * Shows stock documents of the ReleaseByPOS type only, because the constructor sets the inherited
 * DocumentTypeFilter. The toolbar keeps everything the base module builds but disables its new,
 * clone, print, label and barcode buttons.
 */
using POS.DataService.Code;
using POS.DataService.Services;
using POS.Expert.Controls;
using POS.Expert.Forms;
using POS.Expert.Properties;
using POS.Security;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using NetSDKCS;
using POS.Print;

namespace POS.Expert.Modules
{
    [Authorization("911FD0C0-507A-4E8A-BCE8-B7DAD6ED36FE")]
    internal class StockDocumentModule_ReleaseByPOS : StockDocumentModule
	{
		#region Construct

		public StockDocumentModule_ReleaseByPOS()
        {
            DocumentTypeFilter = DataService.Services.StockDocumentType.ReleaseByPOS;
        }

		#endregion
        #region Toolbar
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            // The base call builds the toolbar first, so the items looked up by name below are
            // expected to exist when they are disabled.
            base.InitToolbar(toolBar);
            toolBar.Items["NewItem"].Enabled = false;
            toolBar.Items["CloneItem"].Enabled = false;
            toolBar.Items["PrintItem"].Enabled = false;
            toolBar.Items["PrintLabels"].Enabled = false;
            toolBar.Items["PrintBarCodes"].Enabled = false;
            toolBar.Items["NewItem"].Enabled = false;
        }
        #endregion
    }
	
}
