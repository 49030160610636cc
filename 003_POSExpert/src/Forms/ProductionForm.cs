/*
 * A dialog for editing one production document: the stock, date, document number, plan number and
 * note are bound to the Production through srcProduction, and its items are shown in a grid bound
 * to a separate BindingList. A production comes from one of three constructors: a new empty one
 * for a given stock and date, one loaded by id, or a copy of another. Items are added either from
 * the stock item search dialog or by typing an item number into the grid's first column, which is
 * checked against the production's stock. OK saves the production, and Create saves it and then
 * calls CreateProduction. Any change to the header or to the item list sets _hasChanges, which
 * makes closing the form ask for confirmation; Cancel clears that flag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using POS.DataService.Code;
using POS.DataService.Services;
using POS.DataService.Model;
using POS.Expert.Localization;
using CommonServiceLocator;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace POS.Expert.Forms
{
    public partial class ProductionForm : POSBaseForm
    {
        /// <summary>
        /// Resolved through the service locator in Initialize, which must run before FillComboBoxes
        /// and DataBind use them.
        /// </summary>
        private IStockService _stockService;
        private ISystemService _sysService;
        private IProductionService _prodService;

        /// <summary>
        /// Built in DataBind for the production's stock and date and limited to items that are
        /// products and keep inventory; its stock and date are refreshed before each use.
        /// </summary>
        private StockItemSearchForm _searchForm;
        private Production _production;
        /// <summary>
        /// Set by each item-number lookup in CellValidating and read by _srcItems_AddingNew to fill
        /// in the row the grid creates.
        /// </summary>
        private StockItem _currentStockItem;
        private IList<Tax> _rates;
        /// <summary>
        /// Set by the production and item-list change handlers, cleared by a successful save or by
        /// Cancel, and read in FormClosing.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// The grid's list holds only the non-deleted items, ordered by PrintOrder. It is a
        /// separate list from _production.ProductionItem, so each added item must also be put into
        /// the production (see the search handler and UserAddedRow).
        /// </summary>
        BindingList<ProductionItem> _srcItems;

        //Interface
        public Production Production
        {
            get { return _production; }
        }

        /// <summary>
        /// Starts an empty production for the given stock and date. The combo is set before
        /// DataBind so that it already shows the stock when the binding is attached.
        /// </summary>
        public ProductionForm(int stockID, DateTime date)
        {
            InitializeComponent();
            Initialize();

            cboStock.SelectedValue = stockID;
            _production = new Production();
            _production.DocDate = date;
            _production.Stock_FK = stockID;
            DataBind();
        }

        /// <summary>
        /// Edits an existing production read by the production service.
        /// </summary>
        public ProductionForm(int productionID)
        {
            InitializeComponent();
            Initialize();

            _production = _prodService.GetProduction(productionID);
            DataBind();
        }

        /// <summary>
        /// A new production copied from the source (read with its items): same stock, plan, note and items, dated
        /// today; it is saved as a new production on OK.
        /// </summary>
        public ProductionForm(Production source)
        {
            InitializeComponent();
            Initialize();

            _production = new Production { DocDate = DateTime.Today, Stock_FK = source.Stock_FK, PlanNo = source.PlanNo, Note = source.Note };
            // Items flagged Deleted are left out, so the copy holds only the visible rows; each
            // copy refers to the same StockItem object.
            foreach (var item in source.ProductionItem.Where(p => !p.Deleted))
                _production.ProductionItem.Add(new ProductionItem { PrintOrder = item.PrintOrder, StockItem = item.StockItem, StockItem_FK = item.StockItem_FK,
                    Quantity = item.Quantity, UnitPrice = item.UnitPrice, VatRate = item.VatRate });
            DataBind();
        }

        //METHODS
        private void Initialize()
        {
            // Runs after InitializeComponent because FillComboBoxes fills the designer's cboStock.
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _prodService = ServiceLocator.Current.GetInstance<IProductionService>();

            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
            IList<Stock> stockList = _stockService.GetStockList(false);
            IList<Department> departmentList = _stockService.GetDepartmentList();

            // The value member is pkID so that the designer binding of SelectedValue to
            // Production.Stock_FK matches stocks by key.
            cboStock.DataSource = new BindingList<Stock>(stockList);
            cboStock.DisplayMember = "Name";
            cboStock.ValueMember = "pkID";
        }

        private void InitGridColumns()
        {
            // Columns are rebuilt each time. CellValidating finds the item-number column by index
            // 0, so ItemNo must stay first. The total columns are computed from expressions:
            // UnitPrice 2.50 and Quantity 4 give TotalPrice 10.00.
            grdProductionItem.Columns.Clear();
            grdProductionItem.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("StockItem.ItemNo")
                {
                    Name = "ItemNo",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ItemNo"),
                    Width = 70
                },

                new GridViewTextBoxColumn("StockItem.Name")
                {
                    Name = "Name",
                    ReadOnly = true,
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Name"),
                    Width = 150               
                },

                new GridViewDecimalColumn("Quantity")
                {
                    Name = "Quantity",
                    DataType = typeof(decimal),
                    DecimalPlaces = 0,
                    FormatString = "{0:0}",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransaction.StockTransactionMetadata), "Quantity"),
                    Width = 55,
                    ShowUpDownButtons = false
                },

                new GridViewTextBoxColumn("StockItem.StockUnit.Name")
                {
                    ReadOnly = true,
                    Name = "StockUnit",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockUnit.StockUnitMetadata), "Name"),
                    Width = 40
                },

                new GridViewDecimalColumn("UnitPrice")
                {
                    Name = "UnitPrice",
                    Minimum = 0,
                    DecimalPlaces = 2,
                    FormatString = "{0:C}",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransaction.StockTransactionMetadata), "UnitPrice"),
                    Width = 90,
					ShowUpDownButtons = false
                },

                new GridViewDecimalColumn("VatRate")
                {
                    Name = "VatRate",
                    DataType = typeof(decimal),
                    DecimalPlaces = 0,
                    FormatString = "{0:0}",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransaction.StockTransactionMetadata), "VatRate"),
                    Width = 40,
					ShowUpDownButtons = false
                },

                new GridViewDecimalColumn("UnitPriceWithVat")
                {
                    Name = "UnitPriceWithVat",
                    Minimum = 0,
                    DecimalPlaces = 2,
                    FormatString = "{0:C}",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransaction), "UnitPriceWithVat"),
                    Width = 80,
					ShowUpDownButtons = false
                },


                new GridViewDecimalColumn()
                {
                    Expression = "UnitPrice * Quantity",
                    Name = "TotalPrice",
                    DataType = typeof(decimal),
                    DecimalPlaces = 2,
                    FormatString = "{0:C}",
                    ReadOnly = true,
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransaction), "TotalPrice"),
                    Width = 80,
					ShowUpDownButtons = false
                },

                  new GridViewDecimalColumn()
                {
                    Expression = "UnitPriceWithVat * Quantity",
                    Name = "TotalPriceWithVat",
                    DataType = typeof(decimal),
                    DecimalPlaces = 2,
                    FormatString = "{0:C1}",
                    ReadOnly = true,
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransaction), "TotalPriceWithVat"),
                    Width = 80,
					ShowUpDownButtons = false
                },

                new GridViewTextBoxColumn ("printOrder")
                {
                    Name = "printOrder",
                    HeaderText = "",
                    Width = 20,
                    ReadOnly = true
                },
            });

            grdProductionItem.EnableFiltering = false;
            // Attached here, and DataBind calls this once per constructor, so the handler is
            // attached once.
            grdProductionItem.CellValidating += new Telerik.WinControls.UI.CellValidatingEventHandler(grdProduction_CellValidating);
        }

        /// <summary>
        /// Checks the item number typed in the grid against the production's stock. It rejects
        /// unknown items and items that are not inventory-kept products, and it fills in the row
        /// from the found item.
        /// </summary>
        private void grdProduction_CellValidating(object sender, Telerik.WinControls.UI.CellValidatingEventArgs e)
        {
            // Only the ItemNo column, index 0, is checked. Other columns pass without a check.
            if (e.ColumnIndex == 0)
            {
                if (e.Value != null)
                {
                    string value = e.Value.ToString();

                    // Looks the number up only within the production's stock, which is why the
                    // stock combo is locked once items exist.
                    _currentStockItem = _stockService.GetStockItemByItemNo(_production.Stock_FK, value, false);

                    if (_currentStockItem == null)
                    {
                        MessageBox.Show(ProductionModule.StockItemNotExists, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Cancelling keeps the cell in edit mode with the bad number, so the row
                        // is not committed.
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // Uses the same rule as the search form's filter: the item must be a
                        // product and must not be marked NoInventory.
                        if (!_currentStockItem.IsProduct || _currentStockItem.NoInventory)
                        {
                            MessageBox.Show(ProductionModule.ItemReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            return;
                        }
                    }

                    // DataBoundItem is null while a new row is still being entered, so only the
                    // cells are filled. For a bound row, the foreign key is switched and the name,
                    // unit and recalculated price are refreshed only when the item actually
                    // changes, so re-entering the same number keeps a price the user has edited.
                    ProductionItem prodItem = (ProductionItem)e.Row.DataBoundItem;
                    if (prodItem == null || (prodItem != null && prodItem.StockItem_FK != _currentStockItem.pkID))
                    {
                        if (prodItem != null)
                        {
                            prodItem.StockItem_FK = _currentStockItem.pkID;
                        }
                        e.Row.Cells["Name"].Value = _currentStockItem.Name;
                        e.Row.Cells["StockUnit"].Value = _currentStockItem.StockUnit.Name;
                        e.Row.Cells["UnitPrice"].Value = _prodService.CalculateProductBuyPrice(_currentStockItem.pkID);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the columns before attaching the data source, then sets the enabled state of the
        /// controls and the search form.
        /// </summary>
        private void DataBind()
        {
            InitGridColumns();
            _rates = _sysService.GetTaxes();
            srcProduction.DataSource = _production;

            // Items flagged Deleted stay in the production but are hidden from the grid.
            _srcItems = new BindingList<ProductionItem>(_production.ProductionItem.OrderBy(p=> p.PrintOrder).Where(p=> !p.Deleted).ToList());
            _srcItems.AllowNew = true;
            _srcItems.AddingNew += new AddingNewEventHandler(_srcItems_AddingNew);
            grdProductionItem.DataSource = _srcItems;

            SetDataEntity(_production);
            // The stock can be changed only while there are no items, because each item was
            // checked against that stock.
            cboStock.Enabled = _srcItems.Count == 0;
            // Once the production is linked to a receipt, OK, browse and Create are disabled,
            // which leaves the form read-only apart from Cancel.
            cmdOK.Enabled = cmdBrowseStock.Enabled = cmdCreate.Enabled = !_production.Receipt_FK.HasValue;
            _searchForm = new StockItemSearchForm(_production.Stock_FK, StockDocumentType.Production, _production.DocDate, null, p=> p.IsProduct && !p.NoInventory);
            _searchForm.OnStockItemInserting += new StockItemSearchForm.StockItemInserting(_searchForm_OnStockItemInserting);

            // The change handlers are attached after all binding setup, so setting up the form
            // does not mark it as changed.
            _srcItems.ListChanged += new ListChangedEventHandler(_srcItems_ListChanged);
            _production.PropertyChanged += new PropertyChangedEventHandler(_production_PropertyChanged);
        }

        void _production_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _hasChanges = true;
        }

        void _srcItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            _hasChanges = true;
        }

        /// <summary>
        /// Called by the search form when the user picks an item. The passed price, old quantity
        /// and unit are not used: the price comes from CalculateProductBuyPrice, and the quantity
        /// is cast to int, so 2.7 becomes 2.
        /// </summary>
        void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit)
        {
            ProductionItem prodItem = new ProductionItem();
            if (item.IsProduct && !item.NoInventory)
            {
                prodItem.StockItem = item;
                prodItem.StockItem_FK = item.pkID;
                prodItem.Quantity = (int)quantity;
                prodItem.UnitPrice = _prodService.CalculateProductBuyPrice(item.pkID);
                prodItem.VatRate = vatRate;

                // The item is added to both lists because the grid's list and the production's
                // collection are separate.
                _srcItems.Add(prodItem);
                _production.ProductionItem.Add(prodItem);

                // After the first item is added, the stock can no longer be changed.
                cboStock.Enabled = false;
            }
            else
            {
                MessageBox.Show(ProductionModule.ItemReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Supplies the object for a row added through the grid. It takes the item, average price
        /// and tax rate from the last item found in CellValidating.
        /// </summary>
        void _srcItems_AddingNew(object sender, AddingNewEventArgs e)
        {
            ProductionItem prodItem = new ProductionItem();
            prodItem.StockItem = _currentStockItem;
            prodItem.StockItem_FK = _currentStockItem.pkID;
            prodItem.UnitPrice = _currentStockItem.AveragePrice;
            prodItem.VatRate = _currentStockItem.Tax.Value;
            e.NewObject = prodItem;
            cboStock.Enabled = false;
        }

        void _document_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _hasChanges = true;
        }

        void srcTransaction_ListChanged(object sender, ListChangedEventArgs e)
        {
            _hasChanges = true;
        }

        /// <summary>
        /// Soft delete: the items are only flagged Deleted and stay in _production.ProductionItem,
        /// so the saved production still contains them.
        /// </summary>
        private void grdProductionItem_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo row in e.Rows)
            {
                ((ProductionItem)row.DataBoundItem).Deleted = true;
            }
        }

        /// <summary>
        /// A row committed from the grid's new row is already in _srcItems through binding; this
        /// also adds it to the production itself.
        /// </summary>
        private void grdProductionItem_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            foreach (GridViewRowInfo row in e.Rows)
            {
                _production.ProductionItem.Add((ProductionItem)row.DataBoundItem);
            }
        }

        private void cmdBrowseStock_Click(object sender, EventArgs e)
        {
            // Commits pending header edits so that the search form gets the current stock and
            // date.
            srcProduction.EndEdit();
            _searchForm.StockID = _production.Stock_FK;
            _searchForm.UpperBoundDate = _production.DocDate;
            _searchForm.ShowDialog(this);
        }

        /// <summary>
        /// Returns true only when validation passes and the service saves. ApplicationException and
        /// ValidationException are shown and give false; any other exception propagates to the
        /// caller.
        /// </summary>
        private bool SaveProduction()
        {
            bool success = false;
            try
            {
                srcProduction.EndEdit();

                // Validates the focused control first so that its value is pushed to the binding
                // before the validation provider checks the production.
                Validate();
                if (!productionItemValidationProvider.IsValid)
                {
                    return success;
                }

                // The saved production returned by the service replaces the field, so Create and
                // the Production property see the stored version.
                _production = _prodService.SaveProduction(_production);

                _hasChanges = false;
                success = true;               
            }
            catch (ApplicationException error)
            {
                MessageBox.Show(error.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ValidationException error)
            {
                MessageBox.Show(error.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return success;
        }

        /// <summary>
        /// The button's designer DialogResult is OK. Setting None on a failed save keeps the dialog
        /// open with the user's edits.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (!SaveProduction())
            {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Saves first and creates only when the save succeeds. An error from queue processing is
        /// shown but still closes with OK; an error from CreateProduction keeps the dialog open
        /// even though the save has already happened.
        /// </summary>
        private void cmdCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveProduction())
                {
                    _production = _prodService.CreateProduction(_production, _stockService);
                    // The transaction queue is processed right away only when the
                    // UseTransactionQueue setting is on.
                    if (_stockService.GetConfigValue<bool>(ConfigKey.UseTransactionQueue))
                    {
                        try
                        {
                            _stockService.ProcessTransactionQueue();
                        }
                        catch (ApplicationException error)
                        {
                            MessageBox.Show(error.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (ApplicationException error)
            {
                MessageBox.Show(error.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// With unsaved changes, any answer other than Yes cancels the close, whether the close
        /// came from a button or from the window's close box.
        /// </summary>
        private void ProductionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_hasChanges)
            {
                if (MessageBox.Show(ProductionModule.CloseProductionConfirmation,
                    Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Cancel's click runs before the dialog closes with Cancel, so clearing the flag here
        /// keeps the close prompt from appearing.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            _hasChanges = false;
        }

        #region Designer
        /// <summary>
        /// Frees the designer container, which holds the binding source and the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It binds txtNote to Note, cboStock.SelectedValue to Stock_FK, dtpDate
        /// to DocDate, txtDocNo to DocNo and radTextBox1 to PlanNo through srcProduction. It gives
        /// OK and Create a DialogResult of OK and Cancel a DialogResult of Cancel, and it sets the
        /// validation provider to the Production type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdProductionItem = new Telerik.WinControls.UI.RadGridView();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.srcProduction = new System.Windows.Forms.BindingSource(this.components);
            this.cboStock = new Telerik.WinControls.UI.RadDropDownList();
            this.dtpDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblNote = new Telerik.WinControls.UI.RadLabel();
            this.lblStock = new Telerik.WinControls.UI.RadLabel();
            this.lblDocNo = new Telerik.WinControls.UI.RadLabel();
            this.lblDocDate = new Telerik.WinControls.UI.RadLabel();
            this.txtDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdBrowseStock = new Telerik.WinControls.UI.RadButton();
            this.cmdCreate = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.productionItemValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductionItem.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdProductionItem
            // 
            resources.ApplyResources(this.grdProductionItem, "grdProductionItem");
            this.grdProductionItem.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdProductionItem.MasterTemplate.AllowDragToGroup = false;
            this.grdProductionItem.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdProductionItem.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdProductionItem.Name = "grdProductionItem";
            this.grdProductionItem.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdProductionItem.RootElement.Alignment")));
            this.grdProductionItem.RootElement.AngleTransform = ((float)(resources.GetObject("grdProductionItem.RootElement.AngleTransform")));
            this.grdProductionItem.RootElement.FlipText = ((bool)(resources.GetObject("grdProductionItem.RootElement.FlipText")));
            this.grdProductionItem.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdProductionItem.RootElement.Margin")));
            this.grdProductionItem.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdProductionItem.RootElement.TextOrientation")));
            this.grdProductionItem.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.grdProductionItem_UserAddedRow);
            this.grdProductionItem.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdProductionItem_UserDeletingRow);
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcProduction, "Note", true));
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtNote.RootElement.Alignment")));
            this.txtNote.RootElement.AngleTransform = ((float)(resources.GetObject("txtNote.RootElement.AngleTransform")));
            this.txtNote.RootElement.FlipText = ((bool)(resources.GetObject("txtNote.RootElement.FlipText")));
            this.txtNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtNote.RootElement.Margin")));
            this.txtNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtNote.RootElement.TextOrientation")));
            // 
            // srcProduction
            // 
            this.srcProduction.DataSource = typeof(POS.DataService.Model.Production);
            // 
            // cboStock
            // 
            this.cboStock.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcProduction, "Stock_FK", true));
            this.cboStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.cboStock, "cboStock");
            this.cboStock.Name = "cboStock";
            this.cboStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboStock.RootElement.Alignment")));
            this.cboStock.RootElement.AngleTransform = ((float)(resources.GetObject("cboStock.RootElement.AngleTransform")));
            this.cboStock.RootElement.FlipText = ((bool)(resources.GetObject("cboStock.RootElement.FlipText")));
            this.cboStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboStock.RootElement.Margin")));
            this.cboStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboStock.RootElement.TextOrientation")));
            // 
            // dtpDate
            // 
            this.dtpDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.srcProduction, "DocDate", true));
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpDate.RootElement.Alignment")));
            this.dtpDate.RootElement.AngleTransform = ((float)(resources.GetObject("dtpDate.RootElement.AngleTransform")));
            this.dtpDate.RootElement.FlipText = ((bool)(resources.GetObject("dtpDate.RootElement.FlipText")));
            this.dtpDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpDate.RootElement.Margin")));
            this.dtpDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpDate.RootElement.TextOrientation")));
            this.dtpDate.TabStop = false;
            this.dtpDate.Value = new System.DateTime(2010, 10, 20, 13, 45, 15, 801);
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            this.lblNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNote.RootElement.Alignment")));
            this.lblNote.RootElement.AngleTransform = ((float)(resources.GetObject("lblNote.RootElement.AngleTransform")));
            this.lblNote.RootElement.FlipText = ((bool)(resources.GetObject("lblNote.RootElement.FlipText")));
            this.lblNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblNote.RootElement.Margin")));
            this.lblNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblNote.RootElement.TextOrientation")));
            // 
            // lblStock
            // 
            resources.ApplyResources(this.lblStock, "lblStock");
            this.lblStock.Name = "lblStock";
            this.lblStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStock.RootElement.Alignment")));
            this.lblStock.RootElement.AngleTransform = ((float)(resources.GetObject("lblStock.RootElement.AngleTransform")));
            this.lblStock.RootElement.FlipText = ((bool)(resources.GetObject("lblStock.RootElement.FlipText")));
            this.lblStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblStock.RootElement.Margin")));
            this.lblStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblStock.RootElement.TextOrientation")));
            // 
            // lblDocNo
            // 
            resources.ApplyResources(this.lblDocNo, "lblDocNo");
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDocNo.RootElement.Alignment")));
            this.lblDocNo.RootElement.AngleTransform = ((float)(resources.GetObject("lblDocNo.RootElement.AngleTransform")));
            this.lblDocNo.RootElement.FlipText = ((bool)(resources.GetObject("lblDocNo.RootElement.FlipText")));
            this.lblDocNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblDocNo.RootElement.Margin")));
            this.lblDocNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblDocNo.RootElement.TextOrientation")));
            // 
            // lblDocDate
            // 
            resources.ApplyResources(this.lblDocDate, "lblDocDate");
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDocDate.RootElement.Alignment")));
            this.lblDocDate.RootElement.AngleTransform = ((float)(resources.GetObject("lblDocDate.RootElement.AngleTransform")));
            this.lblDocDate.RootElement.FlipText = ((bool)(resources.GetObject("lblDocDate.RootElement.FlipText")));
            this.lblDocDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblDocDate.RootElement.Margin")));
            this.lblDocDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblDocDate.RootElement.TextOrientation")));
            // 
            // txtDocNo
            // 
            this.txtDocNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcProduction, "DocNo", true));
            resources.ApplyResources(this.txtDocNo, "txtDocNo");
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtDocNo.RootElement.Alignment")));
            this.txtDocNo.RootElement.AngleTransform = ((float)(resources.GetObject("txtDocNo.RootElement.AngleTransform")));
            this.txtDocNo.RootElement.FlipText = ((bool)(resources.GetObject("txtDocNo.RootElement.FlipText")));
            this.txtDocNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtDocNo.RootElement.Margin")));
            this.txtDocNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtDocNo.RootElement.TextOrientation")));
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdBrowseStock
            // 
            resources.ApplyResources(this.cmdBrowseStock, "cmdBrowseStock");
            this.cmdBrowseStock.Name = "cmdBrowseStock";
            this.cmdBrowseStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdBrowseStock.RootElement.Alignment")));
            this.cmdBrowseStock.RootElement.AngleTransform = ((float)(resources.GetObject("cmdBrowseStock.RootElement.AngleTransform")));
            this.cmdBrowseStock.RootElement.FlipText = ((bool)(resources.GetObject("cmdBrowseStock.RootElement.FlipText")));
            this.cmdBrowseStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdBrowseStock.RootElement.Margin")));
            this.cmdBrowseStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdBrowseStock.RootElement.TextOrientation")));
            this.cmdBrowseStock.Click += new System.EventHandler(this.cmdBrowseStock_Click);
            // 
            // cmdCreate
            // 
            resources.ApplyResources(this.cmdCreate, "cmdCreate");
            this.cmdCreate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdCreate.Name = "cmdCreate";
            this.cmdCreate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCreate.RootElement.Alignment")));
            this.cmdCreate.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCreate.RootElement.AngleTransform")));
            this.cmdCreate.RootElement.FlipText = ((bool)(resources.GetObject("cmdCreate.RootElement.FlipText")));
            this.cmdCreate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCreate.RootElement.Margin")));
            this.cmdCreate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCreate.RootElement.TextOrientation")));
            this.cmdCreate.Click += new System.EventHandler(this.cmdCreate_Click);
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // productionItemValidationProvider
            // 
            this.productionItemValidationProvider.ErrorProvider = null;
            this.productionItemValidationProvider.RulesetName = "";
            this.productionItemValidationProvider.SourceTypeName = "POS.DataService.Model.Production,POS.DataService";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            // 
            // radTextBox1
            // 
            this.radTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcProduction, "PlanNo", true));
            resources.ApplyResources(this.radTextBox1, "radTextBox1");
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox1.RootElement.Alignment")));
            this.radTextBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox1.RootElement.AngleTransform")));
            this.radTextBox1.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox1.RootElement.FlipText")));
            this.radTextBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox1.RootElement.Margin")));
            this.radTextBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox1.RootElement.TextOrientation")));
            // 
            // ProductionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radTextBox1);
            this.Controls.Add(this.grdProductionItem);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBrowseStock);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.cmdCreate);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblDocDate);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.txtDocNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductionForm";
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("ProductionForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("ProductionForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("ProductionForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("ProductionForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("ProductionForm.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductionForm_FormClosing);
            this.Controls.SetChildIndex(this.txtDocNo, 0);
            this.Controls.SetChildIndex(this.lblDocNo, 0);
            this.Controls.SetChildIndex(this.lblDocDate, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.lblStock, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCreate, 0);
            this.Controls.SetChildIndex(this.cboStock, 0);
            this.Controls.SetChildIndex(this.cmdBrowseStock, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.grdProductionItem, 0);
            this.Controls.SetChildIndex(this.radTextBox1, 0);
            this.Controls.SetChildIndex(this.radLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductionItem.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGridView grdProductionItem;
        private Telerik.WinControls.UI.RadLabel lblStock;
        /// <summary>
        /// Checked in SaveProduction; set up for POS.DataService.Model.Production with the default
        /// ruleset and no error provider attached.
        /// </summary>
        private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider productionItemValidationProvider;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdBrowseStock;
        private Telerik.WinControls.UI.RadButton cmdCreate;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDate;
        private Telerik.WinControls.UI.RadDropDownList cboStock;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadTextBox txtDocNo;
        private Telerik.WinControls.UI.RadLabel lblDocNo;
        private Telerik.WinControls.UI.RadLabel lblDocDate;
        private Telerik.WinControls.UI.RadLabel lblNote;
        private System.Windows.Forms.BindingSource srcProduction;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Holds the production's PlanNo through the designer binding.
        /// </summary>
        private RadTextBox radTextBox1;
        private RadLabel radLabel1;
    }
}
