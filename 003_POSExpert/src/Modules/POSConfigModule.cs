using System;
using System.Windows.Forms;
using POS.Security;
using POS.Expert.Forms;
using CommonServiceLocator;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using POS.DataService.Services;
using POS.Expert.Properties;
using POS.DataService.Model;
using POS.Expert.Localization;
using POS.DataService.Code;
using Telerik.WinControls.Data;
using System.ComponentModel;
using POSConfigModuleLocalization = POS.Expert.Localization.POSConfigModule;
using UserAccessModuleLocalization = POS.Expert.Localization.UserAccessModule;

namespace POS.Expert.Modules
{
    [Authorization("84B3125F-2614-4142-9AE2-9633C25DACBB")]
    public partial class POSConfigModule : ModuleBase
    {
        IPOSService _posService;
        BindingList<POS.DataService.Model.POSConfig> _data;
        public POSConfigModule()
        {
            InitializeComponent();

            this._posService = ServiceLocator.Current.GetInstance<IPOSService>();

            InitGridColumns();
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            toolBar.Items.AddRange(new RadCommandBarBaseItem[]{
                    new CommandBarButton()
                    {
                        Name = "Edit",
                        Text = POSConfigModuleLocalization.EditConfig,
                        ToolTipText = POSConfigModuleLocalization.EditConfigToolTip,
                        Image = Resources.General_EditRecord,
                        TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText,
                    },
                    new CommandBarButton()
                    {
                        Name = "Currency",
                        Text = UserAccessModuleLocalization.CurrencySettings,
                        ToolTipText = UserAccessModuleLocalization.CurrencySettingsToolTip,
                        Image = Resources.Config_Currency
                    },
                });
            toolBar.Items["Edit"].Click += new EventHandler(OpenItem_Click);
            toolBar.Items["Currency"].Click += new EventHandler(CurrencySettings_Click);
        }

        void CurrencySettings_Click(object sender, EventArgs e)
        {
            // Disposed explicitly because ShowDialog does not dispose a modal form on close.
            CurrencyForm form = new CurrencyForm();
            form.ShowDialog(this);
            form.Dispose();
        }

        private void InitGridColumns()
        {
            grdPOSList.Columns.AddRange(new GridViewDataColumn[] { 
                new GridViewTextBoxColumn("Name") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSConfig.POSConfigMetadata), "Name") },
                new GridViewTextBoxColumn("StockItemSource.Name") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata), "Name") },
                new GridViewTextBoxColumn("ProductSourceStock.Name") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata), "Name") },
                new GridViewTextBoxColumn("SortBy") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSConfig.POSConfigMetadata), "SortBy") },
                new GridViewTextBoxColumn("EndOfDay") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSConfig.POSConfigMetadata), "EndOfDay") }
            });
            grdPOSList.EnableFiltering = true;
            grdPOSList.CellDoubleClick += new GridViewCellEventHandler(grdPOSList_CellDoubleClick);
        }

        void grdPOSList_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Header and filter rows report a negative RowIndex, so only double-clicks on data
            // rows open the editor.
            if (e.RowIndex >= 0)
                OpenItem_Click(this, EventArgs.Empty);
        }

        public override RadGridView ExcelExportGrid
        {
            get { return grdPOSList; }
        }

        /// <summary>
        /// Reloads the whole list from the service each time. The old binding list is cleared only
        /// after the grid is unbound, so the grid never sees the intermediate empty list.
        /// </summary>
        public override void RefreshModule()
        {
            var posList = _posService.GetPOSConfigList();

            grdPOSList.DataSource = null;
            if (_data != null)
                _data.Clear();
            _data = new BindingList<POSConfig>(posList);
            grdPOSList.DataSource = _data;
        }

        /// <summary>
        /// Editing needs the Editor right; without it the user gets a message and nothing opens.
        /// With no current row the handler does nothing.
        /// </summary>
        void OpenItem_Click(object sender, EventArgs args)
        {
            if (!CheckPermission(POS.Security.AccessRight.Editor))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (grdPOSList.CurrentRow != null)
            {
                POSConfig currentPOSConfig = (POSConfig)grdPOSList.CurrentRow.DataBoundItem;
                using (var form = new POSConfigForm(currentPOSConfig.pkID))
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        _data[_data.IndexOf(currentPOSConfig)] = form.POSConfig;
            }
        }
    }
}
