/*
 * Shows department transaction queue entries in a read-only, filterable grid and opens the
 * selected entry in a dialog. The constructor builds the designer controls, resolves the stock
 * service and then adds the grid columns. RefreshModule fetches the list from the stock service
 * using a configured history value and binds it through _data. The toolbar button and a cell
 * double-click both go to OpenItem_Click. OpenItem_Click finds the current row through the grid's
 * BindingContext for _data and reloads the list when the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Expert.Properties;
using POS.Security;
using Telerik.WinControls.UI;
using DepartmentTransactionModuleResources = POS.Expert.Localization.DepartmentTransactionModule;

namespace POS.Expert.Modules
{
    [Authorization("4B0D20CF-DDDA-4DEA-A867-39B1A00D9FA3")]
    public class DepartmentTransactionModule : ModuleBase
    {
        private IStockService _stockService;
        /// <summary>
        /// The list bound to the grid. OpenItem_Click uses this same instance as its BindingContext
        /// key, so it must stay the object assigned to DataSource.
        /// </summary>
        private BindingList<DepartmentTransactionQueue> _data;

        private IContainer components;
        private RadGridView grdDepartmentTransaction;

        public DepartmentTransactionModule()
        {
            // InitializeComponent must run before InitGridColumns because it creates
            // grdDepartmentTransaction; in the reverse order the grid would still be null.
            InitializeComponent();

            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            InitGridColumns();
        } // DepartmentTransactionModule

        public override RadGridView ExcelExportGrid
        {
            get { return grdDepartmentTransaction; }
        } // ExcelExportGrid

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            toolBar.Items.AddRange(new RadCommandBarBaseItem[]
            {
                new CommandBarButton
                {
                    Text = DepartmentTransactionModuleResources.OpenTransaction,
                    ToolTipText = DepartmentTransactionModuleResources.OpenTransactionTooltip,
                    Image = Resources.General_EditRecord,
                    TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText
                },
            });

            toolBar.Items[0].Click += OpenItem_Click;
        } // InitToolbar

        void InitGridColumns()
        {
            grdDepartmentTransaction.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("SourceDepartment.Name")
                {
                    // Header texts come from metadata display names instead of literal strings.
                    // This first column binds the nested SourceDepartment.Name path.
                    HeaderText = typeof(Department.DepartmentMetadata).GetDisplayName("Name")
                },
                new GridViewDateTimeColumn("OriginDocDate")
                {
                    HeaderText =typeof(DepartmentTransactionQueue.DepartmentTransactionQueueMetadata).GetDisplayName("OriginDocDate")
                },
                new GridViewDateTimeColumn("DateOfSend")
                {
                    HeaderText = typeof(DepartmentTransactionQueue.DepartmentTransactionQueueMetadata).GetDisplayName("DateOfSend")
                },
                new GridViewDateTimeColumn("DateOfProcessed")
                {
                    HeaderText = typeof(DepartmentTransactionQueue.DepartmentTransactionQueueMetadata).GetDisplayName("DateOfProcessed")
                },
                new GridViewTextBoxColumn("DestinationStockName")
                {
                    HeaderText = typeof(DepartmentTransactionQueue.DepartmentTransactionQueueMetadata).GetDisplayName("DestinationStockName")
                },
            });

            grdDepartmentTransaction.EnableFiltering = true;
            // A double-click on any cell acts like the toolbar button and opens the grid's current
            // row.
            grdDepartmentTransaction.CellDoubleClick += grdDepartmentTransaction_CellDoubleClick;
        } // InitGridColumns

        void grdDepartmentTransaction_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            OpenItem_Click(this, EventArgs.Empty);
        } // grdDepartmentTransaction_CellDoubleClick

        public override void RefreshModule()
        {
            // The config value is cast to int and passed as the argument for the transaction
            // query. Each refresh wraps the result in a new BindingList, replacing the previous
            // _data.
            IList<DepartmentTransactionQueue> result = _stockService.GetDepartmentTransactions((int)_stockService.GetConfigValue(ConfigKey.DepartmentTransactionHistoryDuration));
            _data = new BindingList<DepartmentTransactionQueue>(result);

            grdDepartmentTransaction.DataSource = _data;
        } // RefreshModule

        void OpenItem_Click(object sender, EventArgs e)
        {
            // Position is -1 when the binding has no current row, for example when the result is
            // empty, so no dialog opens.
            if (grdDepartmentTransaction.BindingContext[_data].Position != -1)
            {
                using(var frm = new DepartmentTransactionForm((DepartmentTransactionQueue)grdDepartmentTransaction.BindingContext[_data].Current))
                {
                    // Refresh after edit
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Reloading replaces _data, so later opens look up the current row in the
                        // new list.
                        RefreshModule();
                    }
                }
            }
        } // OpenItem_Click

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when called with disposing true; the base Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // Dispose

        /// <summary>
        /// With AutoGenerateColumns off, the grid has only the columns added in InitGridColumns.
        /// ReadOnly and AllowAddNewRow false stop editing and adding rows in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdDepartmentTransaction = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartmentTransaction)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDepartmentTransaction
            // 
            this.grdDepartmentTransaction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDepartmentTransaction.Location = new System.Drawing.Point(0, 0);
            this.grdDepartmentTransaction.MasterTemplate.AllowAddNewRow = false;
            this.grdDepartmentTransaction.MasterTemplate.AutoGenerateColumns = false;
            this.grdDepartmentTransaction.Name = "grdDepartmentTransaction";
            this.grdDepartmentTransaction.ReadOnly = true;
            this.grdDepartmentTransaction.Size = new System.Drawing.Size(669, 318);
            this.grdDepartmentTransaction.TabIndex = 0;
            this.grdDepartmentTransaction.Text = "grdDepartmentTransaction";
            // 
            // DepartmentTransactionModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdDepartmentTransaction);
            this.Name = "DepartmentTransactionModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartmentTransaction)).EndInit();
            this.ResumeLayout(false);
        } // InitializeComponent
    } // DepartmentTransactionModule
}
