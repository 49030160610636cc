/*
 * Lists stock transfer documents that are not yet fully received, for the stock chosen in a
 * toolbar dropdown, in a master grid beside a detail grid. InitToolbar adds the buttons and the
 * dropdown and stores the first selected stock ID. RefreshModule later reads that ID, rebuilds the
 * master list and hooks its position change, and each position change reloads the detail rows
 * through RefreshDetail. Opening a document needs the Update right and refreshes after the dialog
 * returns OK. Creating a receipt asks for confirmation, passes the first selected document to the
 * stock service and then refreshes. Choosing another stock reloads both grids.
 */
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using static POS.DataService.Model.StockDocument;
using static POS.DataService.Model.StockItem;
using static POS.DataService.Model.StockTransaction;
using POS.DataService.ModelView;
using POS.DataService.Services;
using POS.Expert.Controls;
using POS.Expert.Forms;
using POS.Expert.Localization;
using POS.Expert.Properties;
using POS.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Formuláø protiprievodky skladovách dokladov.
    /// </summary>
    [Authorization("C1A7DA64-9DA0-4F9F-83E9-5F820C72A990")]
    public class NonConfirmedTransferModule : ModuleBase
    {
        private IStockService _stockService;
        /// <summary>
        /// Set by InitToolbar and by the stock dropdown, and read by RefreshModule as the stock
        /// filter.
        /// </summary>
        private int _selectedStockID;
        /// <summary>
        /// A new list replaces this one on every RefreshModule call, and the master grid is bound
        /// to the current instance.
        /// </summary>
        private BindingList<NonRecievedTransfers> _data;
        /// <summary>
        /// Holds the detail rows for the current master document only and is replaced whenever the
        /// position changes.
        /// </summary>
        private BindingList<NonRecievedTransfersDetail> _details;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGridView grdStockDocument;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Telerik.WinControls.UI.RadGridView grdDetail;

        /// <summary>
        /// Initializes a new instance of the <see cref="NonConfirmedTransferModule"/> class.
        /// </summary>
        public NonConfirmedTransferModule()
        {
            // Must run before InitGridColumns, because the grids are only created inside
            // InitializeComponent.
            InitializeComponent();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            InitGridColumns();
        }

        /// <summary>
        /// Excel export covers the master document grid only, not the detail rows.
        /// </summary>
        public override RadGridView ExcelExportGrid
        {
            get { return grdStockDocument; }
        }

        /// <summary>
        /// Inicializauje toolbar pre evidenciu faktúr.
        /// </summary>
        /// <param name="toolBar">Toolbar pre evidenciu faktur.</param>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);


            // sklady
            // combo box hlavicky
            IList<Stock> stockList = _stockService.GetStockList(false, null);
            // Bound to the stock list so that SelectedValue gives the stock's pkID, which is then
            // cast to int.
            CommandBarDropDownList cboStock = new CommandBarDropDownList()
            {
                DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList,
                DataSource = stockList,
                DisplayMember = "Name",
                ValueMember = "pkID"
            };

            toolBar.Items.AddRange(new RadCommandBarBaseItem[]
            {
                // polozky toolbaru
                new CommandBarButton()
                {
                    // These button names are used as keys into toolBar.Items below to attach the
                    // click handlers.
                    Name = "OpenStockDocument",
                    Text = Localization.StockDocumentModule.OpenStockDocument,
                    ToolTipText = Localization.StockDocumentModule.OpenStockDocumentTooltip,
                    Image = Properties.Resources.General_EditRecord
                },
                new CommandBarButton()
                {
                    Name = "CreateReceiprFromRelease",
                    Text = Localization.StockDocumentModule.CreateReceiptFromRelease,
                    ToolTipText = Localization.StockDocumentModule.CreateReceiptFromReleaseTooltip,
                    Image = Properties.Resources.General_CopyRecord
                },
                cboStock
            });

            // Attach event handlers for the buttons
            toolBar.Items["OpenStockDocument"].Click += new EventHandler(this.OpenItem_Click);
            toolBar.Items["CreateReceiprFromRelease"].Click += new EventHandler(this.CreateReciptFromRelease_Click);
            cboStock.ListElement.SelectedIndexChanged += cboStock_SelectedIndexChanged;
            // Captures the stock that is selected at first, so that the first RefreshModule has a
            // stock to filter by.
            _selectedStockID = (int)cboStock.SelectedValue;
        }

        private void OpenItem_Click(object sender, EventArgs args)
        {
            // Even opening a document for viewing needs the Update right, and without it a message
            // is shown and nothing opens.
            if (!CheckPermission(AccessRight.Update))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // show detail form in edit mode
            if (grdStockDocument.BindingContext[_data].Position >= 0)
            {
                // Uses the currency manager of _data, so the document opened is the grid's current
                // row, not the selection.
                NonRecievedTransfers actualStockDocument = grdStockDocument.BindingContext[_data].Current as NonRecievedTransfers;
                StockDocumentForm frm = new StockDocumentForm(actualStockDocument.pkID, false);
                frm.ShowDialog(this);

                // Reloads the list only when the form returns OK, so cancelled edits cause no
                // reload.
                if (frm.DialogResult == DialogResult.OK)
                {
                    RefreshModule();
                }
                frm.Dispose();
            }
        }

        private void CreateReciptFromRelease_Click(object sender, EventArgs args)
        {
            // With no selected row the click does nothing.
            if (grdStockDocument.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(Localization.StockDocumentModule.CreateReceiptConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only the first selected row is used, even when several are selected.
                    var doc = (NonRecievedTransfers)grdStockDocument.SelectedRows[0].DataBoundItem;
                    this._stockService.CreateReceiptFromTransfer(doc.pkID);
                    RefreshModule();    
                }
            }
        }

        /// <summary>
        /// A null SelectedValue is skipped, so a cleared dropdown keeps the previous stock ID and
        /// does not reload.
        /// </summary>
        void cboStock_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null)
            {
                _selectedStockID = (int)((RadListElement)sender).SelectedValue;
                RefreshModule();
            }
        }


        /// <summary>
        /// Columns are added by hand because the designer turns off AutoGenerateColumns on both
        /// grids.
        /// </summary>
        private void InitGridColumns()
        {
            grdStockDocument.Columns.AddRange(new GridViewDataColumn[]
                {
                    new GridViewDateTimeColumn("DocDate") { HeaderText = typeof(StockDocumentMetadata).GetDisplayName("DocDate"), FormatString = "{0:d}"},
                    new GridViewTextBoxColumn("DocNo") { HeaderText = typeof(StockDocumentMetadata).GetDisplayName("DocNo") },
                    new GridViewTextBoxColumn("Note") { HeaderText = typeof(StockDocumentMetadata).GetDisplayName("Note") }
                });
            grdStockDocument.EnableFiltering = true;

            // The fifth column is computed rather than bound: transferedQty minus recievedQty, so
            // 10 transferred and 4 received shows 6.00 under the N2 format.
            grdDetail.Columns.AddRange(new GridViewDataColumn[]
                {
                    new GridViewTextBoxColumn("ItemNo") { HeaderText = typeof(StockItemMetadata).GetDisplayName("ItemNo") },
                    new GridViewTextBoxColumn("StockItemName") { HeaderText = typeof(StockItemMetadata).GetDisplayName("Name") },
                    new GridViewDecimalColumn("transferedQty") { HeaderText = typeof(StockTransactionMetadata).GetDisplayName("Quantity"), FormatString = "{0:N2}"},
                    new GridViewDecimalColumn("recievedQty") { HeaderText = "Přijaté množství", FormatString = "{0:N2}"},
                    new GridViewDecimalColumn(){Expression="transferedQty-recievedQty",HeaderText = "Nepřijaté", FormatString = "{0:N2}"},
                    new GridViewDecimalColumn("UnitPrice") { HeaderText = "Cena za MJ", FormatString = "{0:N2}"}
               });

        }

        private void NonConfirmedTransferModule_PositionChanged(object sender, EventArgs e)
        {
            RefreshDetail();
        }

        /// <summary>
        /// Called on every master position change and at the end of RefreshModule.
        /// </summary>
        private void RefreshDetail()
        {
            // Clears the old detail rows first, so with no current document the detail grid stays
            // empty.
            if (_details != null)
            {
                _details.Clear();
            }

            // Position is -1 when the master list has no rows, and then no details are loaded.
            if (grdStockDocument.BindingContext[_data].Position >= 0)
            {
                NonRecievedTransfers actualStockDocument = grdStockDocument.BindingContext[_data].Current as NonRecievedTransfers;

                if(actualStockDocument != null)
                {
                    // The grid is unbound before the list is replaced, so it never shows the old
                    // list while the new one is loaded.
                    grdDetail.DataSource = null;
                    if (_details != null)
                    {
                        _details.Clear();
                    }
                    // Details are fetched from the stock service using the current document's
                    // pkID.
                    _details = new BindingList<NonRecievedTransfersDetail>(_stockService.GetNonRecievedTransfersDetail(actualStockDocument.pkID));
                    grdDetail.DataSource = _details;
                }
            }
        }

        /// <summary>
        /// Aktualizuje zobrazené dáta.
        /// </summary>
        public override void RefreshModule()
        {
            // Fetches the transfers for the selected stock before the old list is cleared.
            var data = _stockService.GetNonRecievedTransfers(null, _selectedStockID); 
            if (_data != null)
            {
                _data.Clear();
            }
            _data = new BindingList<NonRecievedTransfers>(data);
            grdStockDocument.DataSource = _data;
            // The handler is attached to the binding manager of the new list on each refresh, so
            // detail syncing follows the new data.
            grdStockDocument.BindingContext[_data].PositionChanged += NonConfirmedTransferModule_PositionChanged;
            // Loads details for the new current position, because binding alone may not raise
            // PositionChanged.
            RefreshDetail();
        }

        /// <summary>
        /// Uvolní všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">true ak sa majú spravované prostriedky uvoľniť, inak false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a split container with the read-only master grid on the left and the read-only
        /// detail grid on the right, neither allowing new rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdStockDocument = new Telerik.WinControls.UI.RadGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdDetail = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockDocument
            // 
            this.grdStockDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStockDocument.Location = new System.Drawing.Point(0, 0);
            this.grdStockDocument.MasterTemplate.AllowAddNewRow = false;
            this.grdStockDocument.MasterTemplate.AutoGenerateColumns = false;
            this.grdStockDocument.Name = "grdStockDocument";
            this.grdStockDocument.ReadOnly = true;
            this.grdStockDocument.Size = new System.Drawing.Size(292, 318);
            this.grdStockDocument.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.grdStockDocument);
            this.splitContainer1.Panel2.Controls.Add(this.grdDetail);
            this.splitContainer1.Size = new System.Drawing.Size(669, 318);
            this.splitContainer1.SplitterDistance = 292;
            this.splitContainer1.TabIndex = 1;
            // 
            // grdDetail
            // 
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.MasterTemplate.AllowAddNewRow = false;
            this.grdDetail.MasterTemplate.AutoGenerateColumns = false;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.Size = new System.Drawing.Size(373, 318);
            this.grdDetail.TabIndex = 1;
            // 
            // NonConfirmedTransferModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "NonConfirmedTransferModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdStockDocument)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
