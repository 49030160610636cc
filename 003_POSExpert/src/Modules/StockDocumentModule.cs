/*
 * Lists stock documents of one document type for a chosen stock and date range in a read-only
 * grid, and offers toolbar actions to create, edit, clone, delete, print, print labels or bar
 * codes, export to a CSV file and, when enabled, lock documents. The constructor reads services
 * and department settings. InitToolbar builds the filters, picks a default department, stock and
 * date range, and subscribes the selection handlers only after these defaults are set. Every
 * filter change ends in RefreshStockDocumentContent, which queries the service only when a stock
 * and both dates are known. Dialog results are applied to the in-memory BindingList rather than by
 * reloading. The date range is saved with and restored from the user preferences.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using CommonServiceLocator;
using Microsoft.Reporting.WinForms;

using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Print;
using POS.Security;

using Telerik.WinControls;
using Telerik.WinControls.UI;

#endregion

namespace POS.Expert.Modules
{
    /// <summary>
    /// Module for one stock document type. The fields below hold the current filter: the
    /// department, the stock and the date range.
    /// </summary>
    public class StockDocumentModule : ModuleBase
    {
        /// <summary>
        /// Both services come from the service locator in the constructor and are shared by every
        /// handler below.
        /// </summary>
        private IStockService _stockService;
        private ISystemService _sysService;
        /// <summary>
        /// Defaults to Standard. Callers change it through DocumentTypeFilter.
        /// </summary>
        private StockDocumentType _documentType;

        // Data
        private BindingList<StockDocument> _data;
        /// <summary>
        /// Null until the user preferences load a value or InitToolbar fills in a default. While
        /// either date is null, the grid shows no rows.
        /// </summary>
        private DateTime? _dFrom;
        private DateTime? _dTo;
        /// <summary>
        /// The stock whose documents are listed. Null leaves the grid empty and makes NewItem_Click
        /// do nothing.
        /// </summary>
        private int? _selectedStockID;
        /// <summary>
        /// Used only when the DistinguishDepartment setting is on. It limits the stock combo to the
        /// stocks of this department.
        /// </summary>
        private int? _selectedDepartment;
        /// <summary>
        /// Read once in the constructor. It affects the toolbar enabling rule and adds the
        /// destination department column for transfers.
        /// </summary>
        private bool _useDepartmens;
        /// <summary>
        /// Set in InitToolbar, not in the constructor. Stock_SelectedIndexChanged reads it, so it
        /// is meaningful only after the toolbar has been built.
        /// </summary>
        private bool _distinguishDepartment;
        /// <summary>
        /// The working department. Documents of stocks that belong to another department get their
        /// edit buttons disabled, unless the department settings allow it.
        /// </summary>
        private int _currentDepartment;

        /// <summary>
        /// Kept so that Stock_SelectedIndexChanged can enable or disable buttons by their names.
        /// </summary>
        private CommandBarStripElement _toolBar;
        private CommandBarDropDownList _cboStock;
        /// <summary>
        /// Stays null unless DistinguishDepartment is on. Code below tests it for null to tell the
        /// two modes apart.
        /// </summary>
        private CommandBarDropDownList _cboDepartment;

        private IContainer components;
        private RadGridView grdDocument;

        /// <summary>
        /// InitializeComponent runs first so the grid exists. The config values are unboxed with
        /// direct casts, so each must be stored as exactly a bool or an int and must not be null.
        /// </summary>
        public StockDocumentModule()
        {
            InitializeComponent();
            this._stockService = ServiceLocator.Current.GetInstance<IStockService>();
            this._sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            this._documentType = StockDocumentType.Standard;
            this._useDepartmens = (bool)_stockService.GetConfigValue(ConfigKey.UseDepartments);
            this._currentDepartment = (int)_stockService.GetConfigValue(ConfigKey.WorkingDepartmentID);
        }

        /// <summary>
        /// Set this before Init. InitGridColumns reads it once to decide on the transfer columns,
        /// and changing it later does not rebuild them.
        /// </summary>
        public StockDocumentType DocumentTypeFilter
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        /// <summary>
        /// Lets the base module export this grid to Excel.
        /// </summary>
        public override RadGridView ExcelExportGrid
        {
            get { return grdDocument; }
        }

        #region Překryté metody

        public override void RefreshModule()
        {
            RefreshStockDocumentContent();
        }

        /// <summary>
        /// Metoda zajistuje aktualizaci data v gridu.
        /// </summary>
        private void RefreshStockDocumentContent()
        {
            // All three filters are required. Otherwise the grid is unbound, so it shows nothing
            // rather than rows from an earlier filter.
            if (this._dFrom.HasValue && this._dTo.HasValue && this._selectedStockID.HasValue) {
                IList<StockDocument> reloadedData = this._stockService.GetStockDocumentList(this._selectedStockID.Value, this.DocumentTypeFilter, this._dFrom.Value, this._dTo.Value);
                // The grid is unbound before the old list is cleared, so it is not bound to that
                // list while it is emptied.
                this.grdDocument.DataSource = null;
                if (this._data != null)
                    this._data.Clear();
                // The grid binds to a new BindingList. The Add, Remove and index replacement done
                // by the handlers below then show up in the grid without a reload.
                this._data = new BindingList<StockDocument>(reloadedData);
                this.grdDocument.DataSource = this._data;
            }
            else
                this.grdDocument.DataSource = null;
        }

        /// <summary>
        /// Inicializace ToolBaru modulu.
        /// </summary>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            _toolBar = toolBar;
            // Shows stock names, and SelectedValue is the stock's pkID.
            _cboStock = new CommandBarDropDownList() {
                DropDownStyle = RadDropDownStyle.DropDownList,
                DisplayMember = "Name",
                ValueMember = "pkID"
            };

            // Captured before any department selection, because SelectDepartment resets
            // _selectedStockID to null. A stock chosen earlier is kept as the intended selection.
            var selectedStock = this._selectedStockID;
            _distinguishDepartment = (bool)this._stockService.GetConfigValue(ConfigKey.DistinguishDepartment);

            // In department mode the stock combo is filled later, from the chosen department.
            // Otherwise it lists all stocks at once.
            if (_distinguishDepartment) {
                // When no department is selected yet, the first one in this list becomes the
                // default. An empty list leaves it null.
                var departmentList = _stockService.GetDepartmentList(false);
                _cboDepartment = new CommandBarDropDownList() {
                    DropDownStyle = RadDropDownStyle.DropDownList,
                    DataSource = departmentList,
                    DisplayMember = "Name",
                    ValueMember = "pkID",
                };
                // With no department there is no default department.
                if (!this._selectedDepartment.HasValue)
                    this._selectedDepartment = departmentList.Select(d => (int?)d.pkID).FirstOrDefault();
            } else { 
                //stock
                var stockList = _stockService.GetStockList(false);
                // Without department filtering, every stock from GetStockList(false) is offered.
                _cboStock.DataSource = stockList;
            }

            RadDateTimePickerElement dateFromPicker = new RadDateTimePickerElement() { Format = DateTimePickerFormat.Short };
            dateFromPicker.MinSize = new Size(100, 0);
            RadDateTimePickerElement dateToPicker = new RadDateTimePickerElement() { Format = DateTimePickerFormat.Short };
            dateToPicker.MinSize = new Size(100, 0);
            // The default range runs from one month back (AddMonths clamps the day to the end of a
            // shorter month) up to today. A range restored from the preferences is kept.
            if (!_dFrom.HasValue || !_dTo.HasValue) {
                this._dFrom = DateTime.Today.AddMonths(-1);
                this._dTo = DateTime.Today;
            }
            // The values are set before the handlers are attached, so filling the pickers does not
            // trigger a refresh.
            dateFromPicker.Value = this._dFrom.Value;
            dateToPicker.Value = this._dTo.Value;
            dateFromPicker.ValueChanged += DateFrom_ValueChanged;
            dateToPicker.ValueChanged += DateTo_ValueChanged;

            CommandBarHostItem DateFrom = new CommandBarHostItem { HostedItem = dateFromPicker };
            CommandBarHostItem DateTo = new CommandBarHostItem { HostedItem = dateToPicker };

            // Buttons are looked up later by Name to attach handlers and to toggle Enabled. These
            // names must match those lookups exactly.
            toolBar.Items.AddRange(new RadCommandBarBaseItem[]
            {
                new CommandBarButton()
                {
                    Name="NewItem",
                    Text=Localization.StockDocumentModule.NewStockDocument,
                    ToolTipText=Localization.StockDocumentModule.NewStockDocumentTooltip,
                    Image=Properties.Resources.General_NewRecord
                },
                new CommandBarButton()
                {
                    Name="OpenItem",
                    Text=Localization.StockDocumentModule.OpenStockDocument,
                    ToolTipText=Localization.StockDocumentModule.OpenStockDocumentTooltip,
                    Image=Properties.Resources.General_EditRecord
                },
                new CommandBarButton()
                {
                    Name="CloneItem",
                    Text=Localization.StockDocumentModule.CloneStockDocument,
                    ToolTipText=Localization.StockDocumentModule.CloneStockDocumentTooltip,
                    Image=Properties.Resources.General_CopyRecord
                },
                new CommandBarButton()
                {
                    Name="PrintItem",
                    Text=Localization.StockDocumentModule.PrintDocument,
                    ToolTipText=Localization.StockDocumentModule.PrintDocumentTooltip,
                    Image=Properties.Resources.General_Print
                },
                new CommandBarButton()
                {
                    Name="PrintLabels",
                    Text=Localization.StockDocumentModule.PrintLabels,
                    ToolTipText=Localization.StockDocumentModule.PrintLabelsTooltip,
                    Image=Properties.Resources.Stock_PrintLabel
                },
                new CommandBarButton()
                {
                    Name="PrintBarCodes",
                    Text=Localization.StockContentModule.PrintBarCodes,
                    ToolTipText=Localization.StockContentModule.PrintBarCodesToolTip,
                    Image=Properties.Resources.Stock_PrintLabel
                },
                new CommandBarButton()
                {
                    Name="DeleteItem",
                    Text=Localization.StockDocumentModule.DeleteStockDocument,
                    ToolTipText=Localization.StockDocumentModule.DeleteStockDocumentTooltip,
                    Image=Properties.Resources.General_DeleteRecord
                },
            });

            // The lock button exists only when DocumentLocking is on. Its Click handler is
            // attached here because the common wiring below does not name it.
            if ((bool)this._stockService.GetConfigValue(ConfigKey.DocumentLocking)) {
                toolBar.Items.Add(new CommandBarButton() {
                    Name = "LockDocuments",
                    Text = Localization.StockDocumentModule.LockStockDocuments,
                    ToolTipText = Localization.StockDocumentModule.LockStockDocumentTooltip,
                    Image = Properties.Resources.General_Lock,
                });
                toolBar.Items["LockDocuments"].Click += LockDocuments_Click;
            }
            // The department combo is added before the stock combo, so it sits to its left. Its
            // selection handler is not attached yet, so SelectDepartment is called directly to
            // fill the stock list. With no department the stock combo gets an empty list.
            if (this._cboDepartment != null) {
                toolBar.Items.Add(this._cboDepartment);
                _cboDepartment.SelectedValue = _selectedDepartment;
                if (_selectedDepartment.HasValue)
                    SelectDepartment(_selectedDepartment.Value);
                else
                    _cboStock.DataSource = new List<Stock>();
            }
            // The stock combo, the date pickers and the export button are appended after the
            // optional lock button and department combo.
            toolBar.Items.AddRange(new RadCommandBarBaseItem[]
            {
                this._cboStock,
                DateFrom,
                DateTo,
                new CommandBarButton()
                {
                    Name="ERPExport",
                    Text=Localization.StockDocumentModule.ERPExport,
                    ToolTipText=Localization.StockDocumentModule.ERPExportTooltip,
                    Image=Properties.Resources.General_CSVExport
                },
            });

            // Attached by name lookup after all items exist. A missing name here would make the
            // indexer return nothing for that button.
            toolBar.Items["NewItem"].Click += NewItem_Click;
            toolBar.Items["OpenItem"].Click += OpenItem_Click;
            toolBar.Items["CloneItem"].Click += CloneItem_Click;
            toolBar.Items["PrintItem"].Click += PrintItem_Click;
            toolBar.Items["PrintLabels"].Click += PrintLabels_Click;
            toolBar.Items["PrintBarCodes"].Click += PrintBarCodes_Click;
            toolBar.Items["DeleteItem"].Click += DeleteItem_Click;
            toolBar.Items["ERPExport"].Click += ERPExport_Click;
            // When no stock was chosen before, the first stock in the combo's list becomes the
            // default. An empty list leaves the selection null, so the grid stays empty.
            if (!selectedStock.HasValue) {
                var firstItem = ((IList<Stock>)this._cboStock.DataSource).FirstOrDefault();
                if (firstItem != null) {
                    selectedStock = firstItem.pkID;
                }
            }
            // SelectedValue is set while no selection handler is attached, so _selectedStockID is
            // assigned directly instead of through Stock_SelectedIndexChanged.
            this._cboStock.SelectedValue = selectedStock;
            _selectedStockID = selectedStock;
            if (this._cboDepartment != null) {
                // The handlers are subscribed last, so the programmatic selections above raise no
                // refresh or button toggling.
                this._cboDepartment.ListElement.SelectedIndexChanged += Department_SelectedIndexChanged;
            }
            this._cboStock.ListElement.SelectedIndexChanged += Stock_SelectedIndexChanged;
        }

        /// <summary>
        /// The grid columns must exist before the base initialization continues.
        /// </summary>
        public override bool Init()
        {
            InitGridColumns();

            return base.Init();
        }

        #endregion

        #region Event handler metody

        /// <summary>
        /// Obsluha události pro změnu data 'do'
        /// </summary>
        private void DateTo_ValueChanged(object sender, EventArgs e)
        {
            // Each date change reloads at once through RefreshStockDocumentContent, which does
            // nothing useful until a stock is selected.
            this._dTo = ((RadDateTimePickerElement)sender).Value;
            RefreshStockDocumentContent();
        }

        /// <summary>
        /// Obsluha události pro změnu data 'od'
        /// </summary>
        private void DateFrom_ValueChanged(object sender, EventArgs e)
        {
            this._dFrom = ((RadDateTimePickerElement)sender).Value;
            RefreshStockDocumentContent();
        }

        /// <summary>
        /// Records the selected stock and enables the editing buttons only when editing is allowed
        /// for that stock. For example, with working department 2 and a stock in department 3, the
        /// buttons are enabled if UseDepartments is on and DistinguishDepartment is off, and
        /// disabled if DistinguishDepartment is on. PrintItem, PrintLabels and ERPExport are never
        /// toggled here.
        /// </summary>
        private void Stock_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

            bool enabled = false;
            if (((Telerik.WinControls.UI.RadListElement)sender).SelectedValue != null) {
                var stock = ((RadListElement)sender).SelectedItem.DataBoundItem as Stock;
                if (this._selectedStockID != stock.pkID) {
                    this._selectedStockID = stock.pkID;
                }
                enabled = stock.Department_FK == this._currentDepartment || (this._useDepartmens && !this._distinguishDepartment);
            }
            else {
                // Clearing the stock empties the grid through the refresh below and disables the
                // buttons.
                _selectedStockID = null;
            }
            _toolBar.Items["NewItem"].Enabled = enabled;
            _toolBar.Items["OpenItem"].Enabled = enabled;
            _toolBar.Items["CloneItem"].Enabled = enabled;
            _toolBar.Items["PrintBarCodes"].Enabled = enabled;
            _toolBar.Items["DeleteItem"].Enabled = enabled;
            RefreshStockDocumentContent();
        }

        /// <summary>
        /// Reloads the stock list only when the department actually changes. A cleared selection
        /// only forgets the department and leaves the stock combo as it is.
        /// </summary>
        private void Department_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null) {
                if (this._selectedDepartment != (int?)((RadListElement)sender).SelectedValue) {
                    this._selectedDepartment = (int?)((RadListElement)sender).SelectedValue;
                    //nacteni skladu, ktere jsou zarazeny k oddeleni;
                    SelectDepartment((int)this._selectedDepartment);
                }
            }
            else
                this._selectedDepartment = null;
        }

        /// <summary>
        /// Takes the department from _selectedDepartment, which both callers set first, not from
        /// the argument. The stock selection is cleared before the combo is rebound, so no stock
        /// from the old department stays selected.
        /// </summary>
        private void SelectDepartment(int departmentID)
        {
            var stockList = _stockService.GetStockList(false, this._selectedDepartment);
            this._cboStock.SelectedValue = null;
            this._selectedStockID = null;
            this._cboStock.DataSource = stockList;
        }

        /// <summary>
        /// Obsluha události pro Nový doklad.
        /// </summary>
        private void NewItem_Click(object sender, EventArgs e)
        {
            //kontrola prav
            if (!CheckPermission(POS.Security.AccessRight.Write)) {
                // Creating, editing and cloning all need Write access. Deleting needs the separate
                // Delete right.
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!this._selectedStockID.HasValue)
                return;

            // Opens the form for a new document of the current type in the selected stock. It is
            // added to the grid only when saved, that is when the dialog returns OK and the
            // document has a nonzero pkID.
            using (var itemForm = new StockDocumentForm(this.DocumentTypeFilter, this._selectedStockID.Value))
            {
                if (itemForm.ShowDialog(this) == DialogResult.OK && itemForm.Document.pkID != 0)
                    this._data.Add(itemForm.Document);
            }
        }

        /// <summary>
        /// Obsluha události pro editaci dokladu.
        /// </summary>
        private void OpenItem_Click(object sender, EventArgs e)
        {
            //kontrola prav
            if (!CheckPermission(POS.Security.AccessRight.Write)) {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (grdDocument.CurrentRow != null)
            {
                StockDocument itemPotision = (StockDocument)this.grdDocument.CurrentRow.DataBoundItem;
                if (itemPotision != null)
                {
                    // The false flag opens the existing document for editing, the true flag in
                    // CloneItem_Click opens it as a copy. The edited document replaces the old one
                    // at the same index, so the row updates in place.
                    using (var itemForm = new StockDocumentForm(itemPotision.pkID, false))
                    {
                        if (itemForm.ShowDialog(this) == DialogResult.OK)
                            _data[_data.IndexOf(itemPotision)] = itemForm.Document;
                    }
                }
            }
        }

        /// <summary>
        /// Obsluha udalosti klonovani dokladu
        /// </summary>
        private void CloneItem_Click(object sender, EventArgs e)
        {
            //kontrola prav
            if (!CheckPermission(POS.Security.AccessRight.Write)) {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (this.grdDocument.CurrentRow == null)
                return;
            StockDocument itemPotision = (StockDocument)this.grdDocument.CurrentRow.DataBoundItem;
            if (itemPotision != null)
            {
                // The cloned document is appended as a new row and does not replace its source.
                using (var itemForm = new StockDocumentForm(itemPotision.pkID, true))
                {
                    if (itemForm.ShowDialog(this) == DialogResult.OK)
                        _data.Add(itemForm.Document);
                }
            }
        }

        /// <summary>
        /// Obsluha události pro Smazání dokladu.
        /// </summary>
        private void DeleteItem_Click(object sender, EventArgs e)
        {
            //kontrola prav
            if (!CheckPermission(POS.Security.AccessRight.Delete)) {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.grdDocument.CurrentRow == null)
                return;
            StockDocument doc = (StockDocument)this.grdDocument.CurrentRow.DataBoundItem;
            if (doc != null)
            {
                // A null locked value means the document is not locked. Locked documents are
                // refused with a warning before the user is asked to confirm.
                if (doc.locked == null)
                {
                    if (MessageBox.Show(POS.Expert.Properties.Resources.DeleteItemConfirmation, POS.Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The service deletes the document first, then the row leaves the grid
                        // list, then the transaction queue is processed.
                        _stockService.DeleteStockDocument(doc);
                        this._data.Remove(doc);
                        _stockService.ProcessTransactionQueue();
                    }
                }
                else
                {
                    MessageBox.Show(Localization.StockDocumentModule.DocumentIsLocked, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Dotted binding paths such as Contact.CompanyName read nested properties of the bound
        /// document. Headers come from metadata display names, and the total columns borrow the
        /// Invoice display names.
        /// </summary>
        private void InitGridColumns()
        {
            this.grdDocument.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[]
            {     
                new GridViewDecimalColumn("pkID") { HeaderText="ID", DecimalPlaces = 0 },
                new GridViewDateTimeColumn("DocDate"){ HeaderText=typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DocDate"), FormatString="{0:d}"},
                new GridViewTextBoxColumn("DocNo"){ HeaderText=typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DocNo") },
                new GridViewTextBoxColumn("CustomDocNo"){ HeaderText=typeof(StockDocument.StockDocumentMetadata).GetDisplayName("CustomDocNo") },
                new GridViewTextBoxColumn("StockDocumentSubType.Description") { HeaderText = typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DocSubType_FK") },
                new GridViewTextBoxColumn("Note"){ HeaderText=typeof(StockDocument.StockDocumentMetadata).GetDisplayName("Note") },
                new GridViewTextBoxColumn("Contact.CompanyName"){ HeaderText=typeof(Contact.ContactMetadata).GetDisplayName("CompanyName") },
                new GridViewDecimalColumn("TotalAmount") { FormatString = "{0:N2}", Width= 50, HeaderText=typeof(Invoice).GetDisplayName("TotalAmount") },
                new GridViewDecimalColumn("TotalVat") { FormatString = "{0:N2}", Width= 50, HeaderText=typeof(Invoice).GetDisplayName("TotalVat") },
                new GridViewDecimalColumn("TotalAmountWithVat") { FormatString = "{0:N2}", Width= 50, HeaderText=typeof(Invoice).GetDisplayName("TotalAmountWithVat") }
            });
            // Transfers add the destination stock, bound through Stock1. The destination
            // department column is added only when UseDepartments is on.
            if (DocumentTypeFilter == StockDocumentType.Transfer)
            {
                this.grdDocument.Columns.Add(new GridViewTextBoxColumn("Stock1.Name") { HeaderText = typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DestinationStock_FK") });
                if (this._useDepartmens)
                    this.grdDocument.Columns.Add(new GridViewTextBoxColumn("Department.Name") { HeaderText = typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DestinationDepartment_FK") });
            }

            this.grdDocument.EnableFiltering = true;

            // A double-click runs the same path as the Open button, including its permission
            // check.
            this.grdDocument.CellDoubleClick += grdDocument_CellDoubleClick;
        }

        private void grdDocument_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            this.OpenItem_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Picks one of three report paths from the CustomedReportName_StockDocument setting. Empty
        /// uses a built-in local report, a name ending in ".rdlc" loads that local report, and any
        /// other name runs a server report. For example "Custom.rdlc" is local, while "Custom.RDLC"
        /// goes to the server, because EndsWith is case-sensitive here.
        /// </summary>
        private void PrintItem_Click(object sender, EventArgs e)
        {
            // The report data source expects a collection, so the single document goes into a
            // one-element list.
            List<StockDocumentView> models = new List<StockDocumentView>(1);
            bool allowInSalePrice = (bool)this._stockService.GetConfigValue(ConfigKey.CanPrintStockDocumentInSalePrice);
            if (this.grdDocument.CurrentRow == null)
                return;
            StockDocument selectedDocument = (StockDocument)this.grdDocument.CurrentRow.DataBoundItem;
            if (selectedDocument != null)
            {
                string reportName = (string)this._sysService.GetConfigValue(ConfigKey.CustomedReportName_StockDocument);
                using (Expert.Forms.ReportViewForm presentForm = new Expert.Forms.ReportViewForm())
                {
                    // customizovany report
                    if (!string.IsNullOrEmpty(reportName))
                    {
                        // offline report
                        if (reportName.EndsWith(".rdlc"))
                        {
                            // Local reports get two data sources: the document view and its
                            // transaction lines.
                            models.Add(StockDocumentView.FromStockDocument(selectedDocument, this._sysService, this._stockService));
                            presentForm.InitializeReport(reportName);
                            presentForm.AddDataSource("StockDocument", models);
                            presentForm.AddDataSource("StockTransaction", StockTransactionView.FromStockTransaction(selectedDocument.StockTransaction));
                            presentForm.ShowDialog(this);
                        }
                        // online report
                        else
                        {
                            // The server report receives only the document's pkID as text, in the
                            // StockDocumentID parameter.
                            List<ReportParameter> reportServerParameters = new List<ReportParameter>();
                            reportServerParameters.Add(new ReportParameter("StockDocumentID", selectedDocument.pkID.ToString()));
                           
                            presentForm.InitalizeServerReport(reportName, reportServerParameters);
                            presentForm.ShowDialog();
                        }
                    }

                    // staczi obyc report
                    else
                    {
                        models.Add(StockDocumentView.FromStockDocument(selectedDocument, this._sysService, this._stockService));
                        // CanPrintStockDocumentInSalePrice selects the built-in variant that
                        // prints in sale prices.
                        if (!allowInSalePrice) {
                            presentForm.InitializeReport("POS.Expert.Reports.StockDocument.rdlc");
                        }
                        else {
                            presentForm.InitializeReport("POS.Expert.Reports.StockDocumentInSalePrices.rdlc");
                        }
                        presentForm.AddDataSource("StockDocument", models);
                        presentForm.AddDataSource("StockTransaction", StockTransactionView.FromStockTransaction(selectedDocument.StockTransaction));
                        presentForm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the stock item of each transaction in printOrder, so an item appearing on two
        /// lines gets labels twice. The dialog margins are multiplied by ten before they reach
        /// LabelsPrint. Documents without transactions print nothing.
        /// </summary>
        private void PrintLabels_Click(object sender, EventArgs e)
        {
            if (this.grdDocument.CurrentRow == null)
                return;
            StockDocument doc = (StockDocument)this.grdDocument.CurrentRow.DataBoundItem;
            if (doc != null && doc.StockTransaction.Count() != 0)
            {
                List<StockItem> stockItem = new List<StockItem>(doc.StockTransaction.Count());
                foreach (var transaction in doc.StockTransaction.OrderBy(p => p.printOrder)) {
                    stockItem.Add(transaction.StockItem);
                }
                using (Forms.LabelPrintForm labelForm = new Forms.LabelPrintForm())
                {
                    if (labelForm.ShowDialog() == DialogResult.OK)
                    {
                        LabelsPrint printLabels = new LabelsPrint(labelForm.CountOfColumns, labelForm.CountOfRows, labelForm.XMargin * 10, labelForm.YMargin * 10, labelForm.PrintName, labelForm.PrintOriginPrice, labelForm.PrintQuantityPrice, labelForm.PriceLevel, labelForm.PrintBorders, labelForm.LabelsPerItem, labelForm.LabelsToSkip);
                        printLabels.StockItems = stockItem;
                        using (Expert.Forms.PrintPreviewDialog2 frm = new Expert.Forms.PrintPreviewDialog2())
                        {
                            frm.Document = printLabels.Document;
                            frm.ShowDialog();
                        }
                        // The list is cleared once the preview has closed.
                        stockItem.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Prints one bar code per unit of each transaction's quantity, rounded up. For example 2.3
        /// gives 3 copies and 0 gives none. LabelsPerItem is disabled because the quantities set
        /// the copy counts.
        /// </summary>
        private void PrintBarCodes_Click(object sender, EventArgs e)
        {
            if (this.grdDocument.CurrentRow != null && this.grdDocument.CurrentRow.DataBoundItem != null)
            {
                using (Forms.BarCodePrintForm barCodeForm = new Forms.BarCodePrintForm())
                {
                    barCodeForm.LabelsPerItemEnabled = false;
                    if (barCodeForm.ShowDialog() == DialogResult.OK)
                    {
                        var doc = this.grdDocument.CurrentRow.DataBoundItem as StockDocument;
                        List<BarCodePrint.BarCodePrintItem> items = new List<BarCodePrint.BarCodePrintItem>();
                        foreach (var item in doc.StockTransaction.OrderBy(p => p.printOrder))
                        {
                            items.Add(new BarCodePrint.BarCodePrintItem() { 
                                stockItem = item.StockItem, 
                                CountOfCopy = (int)Math.Ceiling(item.Quantity) 
                            });
                        }
                        // No preview opens when the document has no transactions.
                        if (items.Count != 0)
                        {
                            BarCodePrint printLabels = new BarCodePrint(barCodeForm.CountOfColumns, barCodeForm.CountOfRows, barCodeForm.XMargin * 10, barCodeForm.YMargin * 10, barCodeForm.PrintName, barCodeForm.PrintCode, barCodeForm.PrintPrice, barCodeForm.PrintBorders, barCodeForm.PrintPLU, barCodeForm.ItemToPrint, barCodeForm.LabelsToSkip);
                            printLabels.StockItems = items;
                            using (Expert.Forms.PrintPreviewDialog2 frm = new Expert.Forms.PrintPreviewDialog2())
                            {
                                frm.Document = printLabels.Document;
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes one CSV row per transaction of every document in the grid's ChildRows, with no
        /// merging of equal items. A missing ERPID is written as 0, and a quantity of -5 is written
        /// as 5.
        /// </summary>
        private void ERPExport_Click(object sender, EventArgs args)
        {
            var docList = new List<StockDocument>();
             SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV Soubor (*.csv)|*.csv";

            DataTable exportData = new DataTable("ERPExport");
            exportData.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("StockItem_ERPID", typeof(int)), 
                new DataColumn("Quantity", typeof(decimal)), 
                new DataColumn("UnitPrice", typeof(decimal)) 
            });
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Documents are gathered only after the user confirms a file name, so cancelling
                // does no work.
                foreach (GridViewRowInfo row in this.grdDocument.ChildRows) {
                    docList.Add((StockDocument)row.DataBoundItem);
                }

                foreach (StockDocument doc in docList)
                {
                    foreach (var trans in doc.StockTransaction)
                    {
                        DataRow tableRow = exportData.NewRow();
                        tableRow["StockItem_ERPID"] = trans.StockItem.ERPID ?? 0;
                        tableRow["Quantity"] = Math.Abs(trans.Quantity);
                        tableRow["UnitPrice"] = trans.UnitPrice;
                        exportData.Rows.Add(tableRow);
                    }
                }
                CSVHelper.Save(exportData, saveFileDialog1.FileName, null);
            }
        }

        /// <summary>
        /// The lock form gets this module's service and document type. The grid reloads only on OK,
        /// so it shows the new lock states.
        /// </summary>
        private void LockDocuments_Click(object sender, EventArgs e)
        {
            var lockForm = new POS.Expert.Forms.LockDocumentsForm() { 
                StockService = this._stockService,
                SelectedDocType = this.DocumentTypeFilter
            };
            if (lockForm.ShowDialog() == DialogResult.OK) {
                this.RefreshModule();
            }
        }
        #endregion

        #region Interface methods *****************
        /// <summary>
        /// A missing element or unparseable text leaves the current date unchanged. Parsing uses
        /// the current culture, as ToString does when saving.
        /// </summary>
        public override void LoadCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            DateTime tmp;

            var item = elem["DFrom"];
            if (item != null && DateTime.TryParse(item.InnerText, out tmp))
                _dFrom = tmp;

            item = elem["DTo"];
            if (item != null && DateTime.TryParse(item.InnerText, out tmp))
                _dTo = tmp;
        }

        /// <summary>
        /// A null date is written as an empty string by the Nullable ToString, which TryParse
        /// rejects when loading, so the date stays unset. The base class runs after both elements
        /// are appended.
        /// </summary>
        public override void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            var item = elem.OwnerDocument.CreateElement("DFrom");
            item.InnerText = _dFrom.ToString();
            elem.AppendChild(item);

            item = elem.OwnerDocument.CreateElement("DTo");
            item.InnerText = _dTo.ToString();
            elem.AppendChild(item);

            base.SaveCustomUserPreferences(sender, elem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Layout setup: the grid is read-only and fills the whole module.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdDocument = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDocument
            // 
            this.grdDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocument.Location = new System.Drawing.Point(0, 0);
            this.grdDocument.Name = "grdDocument";
            this.grdDocument.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdDocument.ReadOnly = true;
            this.grdDocument.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdDocument.Size = new System.Drawing.Size(669, 318);
            this.grdDocument.TabIndex = 0;
            this.grdDocument.Text = "radGridView1";
            // 
            // StockDocumentModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdDocument);
            this.Name = "StockDocumentModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdDocument)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
