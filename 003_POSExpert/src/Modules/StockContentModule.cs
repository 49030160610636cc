/*
 * Lists the items of one selected stock in a filterable grid and runs item upkeep from toolbar
 * buttons. InitToolbar builds the toolbar, including an optional department combo that fills the
 * stock combo, and wires the handlers. Choosing a stock sets _selectedStockID, and
 * RefreshStockContent reloads the grid from IStockService into _data, which the grid is bound to.
 * Cell edits and row removals are written back through the RowsChanged handler, while the add,
 * clone and edit dialogs put fresh copies from the service into _data. Printing, price changes,
 * recalculation and export work on the grid's ChildRows, and CSV import creates or updates items
 * by ItemNo in the selected stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.Expert.Forms;
using System.Threading;
using POS.Expert.Properties;
using POS.Expert.Code;
using POS.Print;
using System.ComponentModel;
using DrariNia;

namespace POS.Expert.Modules
{
    [POS.Security.AuthorizationAttribute("34BFC7ED-DBEE-4E78-8D1B-9208FAAC1835")]
    public partial class StockContentModule : ModuleBase
    {
        private StockContentInfo _infoModule;
        private IStockService _stockService;
        private ISystemService _sysService;
        /// <summary>
        /// When true, RefreshStockContent asks the service only for items whose Quantity is at most
        /// their Limit. It is set by the toolbar toggle, and the next InitToolbar restores the
        /// toggle from it.
        /// </summary>
        private bool _underLimitFilter;
        /// <summary>
        /// Id of the stock whose items fill the grid; null leaves the grid unbound. It survives a
        /// rebuild of the toolbar, and InitToolbar puts it back into the new stock combo.
        /// </summary>
        private int? _selectedStockID = null;
        /// <summary>
        /// Department whose stocks are listed in _cboStock. It is only used when the UseDepartment
        /// config value is true, and it defaults to the first department.
        /// </summary>
        private int? _selectedDepartment = null;
        /// <summary>
        /// Combo of Stock objects that shows Name and has pkID as its value. Its
        /// SelectedIndexChanged handler sets _selectedStockID and reloads the grid. InitToolbar
        /// creates a new instance each time it runs.
        /// </summary>
        private CommandBarDropDownList _cboStock;
        /// <summary>
        /// The grid's data source, rebuilt on every refresh. The edit, clone and new-item handlers
        /// add or replace objects in it, so their rows show up without a reload.
        /// </summary>
        private BindingList<StockItem> _data;
        /// <summary>
        /// Stays null when departments are not used. InitToolbar checks it for null to decide
        /// whether to add the combo and attach its handler.
        /// </summary>
        private CommandBarDropDownList _cboDepartment;
        private ReaderWriterLockSlim _rws = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        /// <summary>
        /// The running export form, or null. While it is set, a new export click does nothing. The
        /// finished callback disposes it and clears the field.
        /// </summary>
        private CipherLabProcessForm _cipherProcessfrm;
        /// <summary>
        /// Set on each refresh from the service's count of non-deleted items, and raised by one
        /// when NewItem_Click adds an item.
        /// </summary>
        private int _countOfRecords; 

        /// <summary>
        /// Columns are built once here. InitGridColumns reads config values through _stockService,
        /// so the services must be resolved before it runs.
        /// </summary>
        public StockContentModule()
        {
            InitializeComponent();
            this._infoModule = new StockContentInfo();
            this._stockService = ServiceLocator.Current.GetInstance<IStockService>();
            this._sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            this.InitGridColumns();
        }

        /// <summary>
        /// Returns null, so this module supplies no info panel control.
        /// </summary>
        public override Control InfoPanelControl
        {
            get { return null; }
        }

        /// <summary>
        /// The stock grid is the grid handed out for Excel export.
        /// </summary>
        public override RadGridView ExcelExportGrid
        {
            get { return grdStockContent; }
        }

        /// <summary>
        /// Reloads the grid for _selectedStockID. It passes a Quantity &lt;= Limit predicate to the
        /// service when _underLimitFilter is set, and no predicate otherwise. With no stock
        /// selected, the grid is only unbound and _data is left untouched.
        /// </summary>
        private void RefreshStockContent()
        {
            if (_selectedStockID.HasValue)
            {
                // Layout and updates are suspended while the grid is rebound, and each Suspend has
                // its matching Resume at the end of this branch.
                grdStockContent.SuspendLayout();
                grdStockContent.SuspendUpdate();
                var stockItems = _stockService.GetStockItemList(_selectedStockID.Value, this._underLimitFilter == true ? (Expression<Func<StockItem, bool>>)(p => p.Quantity <= p.Limit) : null);
                // The grid is unbound first, so _data is cleared and replaced while no grid is
                // listening to it.
                grdStockContent.DataSource = null;
                if (_data != null)
                    _data.Clear();
                _data = new BindingList<StockItem>(stockItems);
                // The count is requested with no first argument and a predicate on Deleted only,
                // so neither the selected stock nor the under-limit filter takes part in it.
                _countOfRecords = _stockService.GetCountOfStockItems(null, (p => !p.Deleted));
                grdStockContent.DataSource = _data;
                grdStockContent.ResumeUpdate();
                grdStockContent.ResumeLayout();
            }
            else
            {
                grdStockContent.DataSource = null;
            }

        }

        /// <summary>
        /// Refreshing the module reloads the grid for the current stock and filter.
        /// </summary>
        public override void RefreshModule()
        {
            this.RefreshStockContent();
        }

        private void CreateToolBarControls()
        {
        }

        /// <summary>
        /// Builds the toolbar in this order: fixed action buttons, buttons chosen by configuration,
        /// the department and stock combos, and the under-limit toggle. It then restores the
        /// earlier stock selection or picks the first stock. The combo SelectedIndexChanged
        /// handlers are attached last, after SelectedValue is set, so this initial selection does
        /// not fire them. The grid is not reloaded here.
        /// </summary>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            var toolBarItemFilterUnderLimit = new CommandBarToggleButton()
            {
                Text = global::POS.Expert.Localization.StockContentModule.ShowItemsUnderLimit,
                ToolTipText = global::POS.Expert.Localization.StockContentModule.ShowItemsUnderLimitToolTip,
                Image = global::POS.Expert.Properties.Resources.General_Filter,
                IsThreeState = false,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DrawText = true,
            };

            var selectedStockID = _selectedStockID;
            _cboStock = new CommandBarDropDownList()
                {
                    DropDownStyle = RadDropDownStyle.DropDownList,
                    DisplayMember = "Name",
                    ValueMember = "pkID",                    
                };

            // This flag decides where the stock list comes from. With departments,
            // SelectDepartment fills the stock combo later; without them, the combo is bound to
            // the whole stock list right away. The cast expects the config value to be a boxed
            // bool.
            bool useDepartment = (bool)_stockService.GetConfigValue(ConfigKey.UseDepartment);
            
            if (useDepartment)
            {
                // The department list is also the combo's data source, so a default picked from it
                // below is always one of the combo's entries.
                var departmentList = _stockService.GetDepartmentList(false);
                _cboDepartment = new CommandBarDropDownList()
                {
                    DropDownStyle = RadDropDownStyle.DropDownList,
                    DataSource = departmentList,
                    DisplayMember = "Name",
                    ValueMember = "pkID"
                };

                if (!_selectedDepartment.HasValue)
                {
                    // With no department chosen yet, the first one is used; with no department
                    // there is none.
                    _selectedDepartment = departmentList.Select(d => (int?)d.pkID).FirstOrDefault();
                }
            }
            else
            {
                var stockList = _stockService.GetStockList(false);
                _cboStock.DataSource = stockList;
            }


            // The Click handlers further down find each button by the Name given here, so every
            // Name must stay equal to the key used in that lookup.
            toolBar.Items.AddRange(new global::Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            new CommandBarButton()
                {
                    Name = "NewStockItem",
                    Text = global::POS.Expert.Localization.StockContentModule.NewStockItem,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.NewStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.General_NewRecord,
                },
            new CommandBarButton()
                {
                    Name = "NewProduct",
                    Text = global::POS.Expert.Localization.StockContentModule.NewStockItemProduct,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.NewStockItemProductToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_NewProduct,
                },
            new CommandBarButton()
                {
                    Name = "CloneItem",
                    Text = global::POS.Expert.Localization.StockContentModule.CloneStockItem,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.CloneStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_NewProduct,
                },
            new CommandBarButton()
                {
                    Name = "Edit",
                    Text = global::POS.Expert.Localization.StockContentModule.EditStockItem,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.EditStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.General_EditRecord,
                },
            new CommandBarButton()
                {
                    Name = "Transaction",
                    Text = global::POS.Expert.Localization.StockContentModule.ShowTransaction,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.ShowTransactionToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_ShowTransaction,
                },
            new CommandBarButton()
                {
                    Name = "Delete",
                    Text = global::POS.Expert.Localization.StockContentModule.DeleteStockItem,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.DeleteStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.General_DeleteRecord,
                },
            new CommandBarButton()
                {
                    Name = "ChangeTransaction",
                    Text = global::POS.Expert.Localization.StockContentModule.ChangeTransaction,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.ChangeTransactionTooltip,
                    Image = global::POS.Expert.Properties.Resources.Order_ProcessOrder1,
                },
            new CommandBarButton()
                {
                    Name = "PrintBarCodes",
                    Text = global::POS.Expert.Localization.StockContentModule.PrintBarCodes,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.PrintBarCodesToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_PrintLabel,
                },
            new CommandBarButton()
                {
                    Name = "PrintLabels",
                    Text = global::POS.Expert.Localization.StockContentModule.PrintLabels,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.PrintLabelsToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_PrintLabel,
                },
            new CommandBarButton()
                {
                    Name = "PrintLabels2",
                    Text = global::POS.Expert.Localization.StockContentModule.PrintLabels2,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.PrintLabels2ToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_PrintLabel,
                },
            new CommandBarButton()
                {
                    Name = "ChangePrices",
                    Text = global::POS.Expert.Localization.StockContentModule.ChangePrices,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.ChangePricesToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_ChangePrices,
                },
            new CommandBarButton()
                {
                    Name = "ImportStockItems",
                    Text = global::POS.Expert.Localization.StockContentModule.ImportStockItems,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.ImportStockItemsToolTip,
                    Image = global::POS.Expert.Properties.Resources.Down,
                },
            new CommandBarButton()
            {
                Name = "CipherLabExport",
                Text = global::POS.Expert.Localization.StockContentModule.CipherLabExport,
                ToolTipText = global::POS.Expert.Localization.StockContentModule.CipherLabExportToolTip,
                Image = global::POS.Expert.Properties.Resources.POS,
            }
            });

            // The recalculation button is added only when the service reports the stock is not
            // FIFO. Its handler recomputes average prices from a chosen date.
            if (!this._stockService.IsFIFO())
            {
                toolBar.Items.Add(new CommandBarButton()
                {
                    Name = "RecalcStock",
                    Text = global::POS.Expert.Localization.StockContentModule.RecalcStock,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.RecalcStockTooltip,
                    Image = global::POS.Expert.Properties.Resources.Recycle,
                });

                // The handler is attached right away because this button exists only on this
                // branch.
                toolBar.Items["RecalcStock"].Click += new System.EventHandler(this.RecalcStockItem_Click);
            }

            // A report name that is null, empty or only whitespace means no button. The name
            // travels in the button's Tag, and PrintCustomReport_Click reads it back from there,
            // so both report buttons share one handler.
            var customReport = this._stockService.GetConfigValue(ConfigKey.StockItemCustomReportName) as string;

            if (customReport != null && customReport.Trim().Length > 0)
            {
                toolBar.Items.Add(new CommandBarButton()
                {
                    Name = "PrintProductRecipe",
                    Tag = customReport,
                    Text = global::POS.Expert.Localization.StockContentModule.PrintProductRecipe,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.PrintProductRecipe,
                    Image = global::POS.Expert.Properties.Resources.General_Print,
                    TextImageRelation = TextImageRelation.ImageBeforeText
                });
                toolBar.Items["PrintProductRecipe"].Click += new System.EventHandler(this.PrintCustomReport_Click);
            }

            // The second configured report follows the same rule, reusing the local variable.
            customReport = this._stockService.GetConfigValue(ConfigKey.StockItemCustomReportName2) as string;

            if (customReport != null && customReport.Trim().Length > 0)
            {
                toolBar.Items.Add(new CommandBarButton()
                {
                    Name = "PrintProductMargin",
                    Tag = customReport,
                    Text = global::POS.Expert.Localization.StockContentModule.PrintProductMargin,
                    ToolTipText = global::POS.Expert.Localization.StockContentModule.PrintProductMargin,
                    Image = global::POS.Expert.Properties.Resources.General_Print,
                    TextImageRelation = TextImageRelation.ImageBeforeText
                });
                toolBar.Items["PrintProductMargin"].Click += new System.EventHandler(this.PrintCustomReport_Click);
            }

            // The department combo goes onto the toolbar before the stock combo. If a department
            // is known, SelectDepartment loads its stocks into _cboStock. Otherwise the stock
            // combo gets an empty list, so the IList<Stock> cast below still finds a list and
            // yields no default.
            if (this._cboDepartment != null)
            {
                toolBar.Items.Add(this._cboDepartment);
                this._cboDepartment.SelectedValue = this._selectedDepartment;
                if (this._selectedDepartment.HasValue)
                    this.SelectDepartment(this._selectedDepartment.Value);
                else
                    this._cboStock.DataSource = new List<Stock>();
            }

            //Add Last
            toolBar.Items.AddRange(new global::Telerik.WinControls.UI.RadCommandBarBaseItem[] {
                this._cboStock,
                toolBarItemFilterUnderLimit
            });


            // Handlers are attached once all items are on the toolbar, by the Names set in the
            // AddRange above.
            toolBar.Items["NewStockItem"].Click += new System.EventHandler(this.NewItem_Click);
            toolBar.Items["NewProduct"].Click += new System.EventHandler(this.NewItemProduct_Click);
            toolBar.Items["CloneItem"].Click += new System.EventHandler(this.CloneItem_Click);
            toolBar.Items["Edit"].Click += new System.EventHandler(this.OpenItem_Click);
            toolBar.Items["Transaction"].Click += new System.EventHandler(this.ShowTransaction_Click);
            toolBar.Items["Delete"].Click += new System.EventHandler(this.DeleteItem_Click);
            toolBar.Items["ChangeTransaction"].Click += new System.EventHandler(this.ChangeTransaction_Click);
            toolBar.Items["PrintBarCodes"].Click += new System.EventHandler(this.PrintBarCodes_Click);
            toolBar.Items["PrintLabels"].Click += new System.EventHandler(this.PrintLabels_Click);
            toolBar.Items["PrintLabels2"].Click += new System.EventHandler(this.PrintLabels2_Click);
            toolBar.Items["ChangePrices"].Click += new System.EventHandler(this.ChangePrices_Click);
            toolBar.Items["ImportStockItems"].Click += new System.EventHandler(this.ImportStockItems_Click);
            toolBar.Items["CipherLabExport"].Click += new System.EventHandler(this.CipherLabExport_Click);

            // The toggle shows the filter state kept from an earlier build. The handler listens to
            // ToggleStateChanging and reads the new value from the event args, so the flag and the
            // reload happen while the state is still changing.
            toolBarItemFilterUnderLimit.ToggleState = this._underLimitFilter ? ToggleState.On : ToggleState.Off;
            toolBarItemFilterUnderLimit.ToggleStateChanging += new StateChangingEventHandler(UnderLimit_ToggleStateChanging);
            // With no earlier stock, the first stock in the combo's list is chosen. An empty list
            // leaves the selection null, and a refresh then only unbinds the grid.
            if (selectedStockID == null)
            {
                var sDefault = ((IList<Stock>)_cboStock.DataSource).FirstOrDefault();

                if (sDefault != null)
                    selectedStockID = sDefault.pkID;
            }

            // The combo and the field are set together. The new combo has no SelectedIndexChanged
            // handler yet, so this assignment causes no reload.
            _cboStock.SelectedValue = selectedStockID;
            _selectedStockID = selectedStockID;


            // The handlers are attached only now, so the selections made above do not call
            // SelectDepartment or RefreshStockContent a second time.
            if (this._cboDepartment != null)
                this._cboDepartment.ListElement.SelectedIndexChanged += new PositionChangedEventHandler(Department_SelectedIndexChanged);

            this._cboStock.ListElement.SelectedIndexChanged += new PositionChangedEventHandler(Stock_SelectedIndexChanged);
        }

        /// <summary>
        /// Prints barcode labels for every row in the grid's ChildRows, each with the copy count
        /// chosen in the dialog. Margins from the dialog are multiplied by 10 before BarCodePrint
        /// gets them, so a margin of 2 arrives as 20. Nothing is printed when the dialog is
        /// cancelled or no row is shown, and the dialog is disposed either way.
        /// </summary>
        private void PrintBarCodes_Click(object sender, EventArgs e)
        {
            var frmPrint = new BarCodePrintForm();
            if (frmPrint.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var printList = new List<BarCodePrint.BarCodePrintItem>();
                foreach (var row in this.grdStockContent.ChildRows)
                {
                    printList.Add(new BarCodePrint.BarCodePrintItem()
                    {
                        stockItem = (StockItem)row.DataBoundItem,
                        CountOfCopy = frmPrint.LabelsPerItem,
                    });
                }

                if (printList.Count > 0)
                {
                    // The layout options chosen in the dialog, such as columns, rows, which fields
                    // to print, borders and labels to skip, are passed to BarCodePrint as they
                    // stand.
                    var print = new BarCodePrint(frmPrint.CountOfColumns, frmPrint.CountOfRows, frmPrint.XMargin * 10, frmPrint.YMargin * 10, frmPrint.PrintName, frmPrint.PrintCode, frmPrint.PrintPrice, frmPrint.PrintBorders, frmPrint.PrintPLU, frmPrint.ItemToPrint, frmPrint.LabelsToSkip);
                    print.StockItems = printList;
                    var frm = new PrintPreviewDialog2()
                    {
                        Document = print.Document
                    };

                    // The preview is modal, so it is disposed only after the user closes it.
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            frmPrint.Dispose();
        }

        /// <summary>
        /// Works like PrintBarCodes_Click, but the list holds the items themselves. The number of
        /// labels per item, the price level and the choice of prices go to the LabelsPrint
        /// constructor instead.
        /// </summary>
        private void PrintLabels_Click(object sender, EventArgs e)
        {
            var frmPrint = new LabelPrintForm();
            if (frmPrint.ShowDialog() == DialogResult.OK)
            {
                var printList = new List<StockItem>();
                foreach (var row in this.grdStockContent.ChildRows)
                {
                    printList.Add((StockItem)row.DataBoundItem);
                }

                if (printList.Count > 0)
                {
                    var print = new LabelsPrint(frmPrint.CountOfColumns, frmPrint.CountOfRows, frmPrint.XMargin * 10, frmPrint.YMargin * 10, frmPrint.PrintName, frmPrint.PrintOriginPrice, frmPrint.PrintQuantityPrice, frmPrint.PriceLevel, frmPrint.PrintBorders, frmPrint.LabelsPerItem, frmPrint.LabelsToSkip);
                    print.StockItems = printList;
                    var frm = new PrintPreviewDialog2()
                    {
                        Document = print.Document
                    };

                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            frmPrint.Dispose();
        }

        /// <summary>
        /// The multi-select label form does all its own work; this module only shows it and
        /// disposes it.
        /// </summary>
        private void PrintLabels2_Click(object sender, EventArgs e)
        {
            var frmPrint = new LabelPrintMultiSelectForm();
            frmPrint.ShowDialog();
            frmPrint.Dispose();
        }

        /// <summary>
        /// Sets the flag from the incoming toggle value and reloads the grid at once. The handler
        /// never cancels the change.
        /// </summary>
        void UnderLimit_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            _underLimitFilter = args.NewValue == ToggleState.On;
            RefreshStockContent();
        }

        /// <summary>
        /// Only a different department reloads the stock combo; picking the same one again does
        /// nothing. A cleared selection resets _selectedDepartment but leaves the stock combo and
        /// the grid as they are.
        /// </summary>
        private void Department_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null)
            {
                // When _selectedDepartment is null, comparing it with the int value counts as a
                // change.
                if (_selectedDepartment != (int)((RadListElement)sender).SelectedValue)
                {
                    _selectedDepartment = (int)((RadListElement)sender).SelectedValue;
                    this.SelectDepartment(_selectedDepartment.Value);
                }
            }
            else
            {
                _selectedDepartment = null;
            }
        }

        /// <summary>
        /// Rebinds the stock combo to the stocks of _selectedDepartment. Both callers set that
        /// field before the call, so the list matches the department passed in. The combo selection
        /// and _selectedStockID are cleared first, so no stock from the old department stays
        /// selected.
        /// </summary>
        private void SelectDepartment(int departmentID)
        {
            var list = _stockService.GetStockList(false, _selectedDepartment);
            _cboStock.SelectedValue = null;
            _selectedStockID = null;
            _cboStock.DataSource = list;
        }

        /// <summary>
        /// Copies the combo's value into _selectedStockID, or null when nothing is selected. It
        /// reloads the grid every time, even when the same stock is picked again.
        /// </summary>
        void Stock_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null)
            {
                if (_selectedStockID != (int)((RadListElement)sender).SelectedValue)
                    _selectedStockID = (int)((RadListElement)sender).SelectedValue;
            }
            else
            {
                _selectedStockID = null;
            }

            this.RefreshStockContent();
        }

        /// <summary>
        /// Defines every grid column by hand, with headers taken from the display names on the
        /// model metadata classes. Visible is marked editable, and Limit and Tax.Value are not
        /// marked read-only. Those edits are saved through the RowsChanged handler.
        /// </summary>
        private void InitGridColumns()
        {
            // Both config values are read only here, when the module is built. With EET
            // registration on, the category column binds to FullName instead of Name. With
            // ShowPricesWithVat on, the total and average price columns bind to the InSalePrice
            // variants.
            bool isEET = (bool)this._stockService.GetConfigValue(ConfigKey.EETRegistrationEnabled);
            bool prices = (bool)_stockService.GetConfigValue(ConfigKey.ShowPricesWithVat);
            // Packages and QuantityInContentUnit are computed by grid expressions from the hidden
            // PackQuantity and ContentQuantity columns. For example, Quantity 24 with PackQuantity
            // 6 shows 4.00, and Quantity 3 with ContentQuantity 0.5 shows 1.50. The "{0:0.####}"
            // format shows 12.5000 as 12.5.
            grdStockContent.Columns.AddRange(new GridViewDataColumn[] 
            {
                new GridViewTextBoxColumn("pkID") {HeaderText = "ID", ReadOnly = true},
                new GridViewCheckBoxColumn("Visible") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Visible"), ReadOnly = false},
                new GridViewTextBoxColumn(isEET ? "StockCategory.FullName" : "StockCategory.Name") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "Name"), ReadOnly = true},
                new GridViewTextBoxColumn("ItemNo") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ItemNo"), ReadOnly = true},
                new GridViewTextBoxColumn("Ean1") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Ean1"), ReadOnly = true},
                new GridViewTextBoxColumn("Ean2") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Ean2"), ReadOnly = true},
                new GridViewTextBoxColumn("Name") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Name"), ReadOnly = true},
                new GridViewCheckBoxColumn("IsProduct") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "IsProduct"), ReadOnly = true},
                new GridViewDecimalColumn("Quantity") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Quantity"), FormatString = "{0:0.####}", ReadOnly = true},
                new GridViewDecimalColumn("BillQuantity") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "BillQuantity"), FormatString = "{0:0.####}", ReadOnly = true},
                new GridViewDecimalColumn("TotalQuantity") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem), "TotalQuantity"), FormatString = "{0:0.####}", ReadOnly = true},
                new GridViewTextBoxColumn("StockUnit.Name") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockUnit.StockUnitMetadata), "Name"), ReadOnly = true},
                new GridViewDecimalColumn(prices ? "TotalAmountInSalePrice" : "TotalAmount") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "TotalAmount"), FormatString = "{0:C}", ReadOnly = true},
                new GridViewDecimalColumn($"{(prices ? "AveragePriceInSalePrice" : "AveragePrice")}") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "AveragePrice"), FormatString = "{0:C}", ReadOnly = true},
                new GridViewDecimalColumn("SalePrice") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem), "SalePrice"), FormatString = "{0:C}", ReadOnly = true},
                new GridViewDecimalColumn("DefaultPrice.SalePrice") {IsVisible = false, HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItemPrice.StockItemPriceMetadata), "SalePrice"), FormatString = "{0:C}", ReadOnly = true},
                new GridViewDecimalColumn("DefaultPrice.Tax.Value"){IsVisible = false, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Tax.TaxMetadata), "Name"), FormatString = "{0:0} %", ReadOnly = true},
                new GridViewDecimalColumn("DefaultPrice.Margin") {IsVisible = false, HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItemPrice.StockItemPriceMetadata), "Margin"), FormatString = "{0:N0}%", ReadOnly = true},
                new GridViewDecimalColumn("Limit") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Limit"),  DataType = typeof(decimal),FormatString = "{0:0.####}"},
                new GridViewDecimalColumn("Tax.Value") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "VatRate_FK"),  DataType = typeof(decimal)},
                new GridViewDecimalColumn("PackQuantity") {IsVisible = false},
                new GridViewDecimalColumn("ContentQuantity") {IsVisible = false},
                new GridViewDecimalColumn("Packages"){Expression = "Quantity/PackQuantity",HeaderText = global::POS.Expert.Localization.StockContentModule.Packages, FormatString = "{0:N2}", ReadOnly = true, TextAlignment = ContentAlignment.MiddleRight },
                new GridViewDecimalColumn("QuantityInContentUnit"){Expression = "Quantity*ContentQuantity",HeaderText = global::POS.Expert.Localization.StockContentModule.QuantityInContentUnit, FormatString = "{0:N2}", ReadOnly = true, TextAlignment = ContentAlignment.MiddleRight },
                new GridViewTextBoxColumn("ContentUnit.Name") {HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ContentUnit_FK"), ReadOnly = true},
                new GridViewTextBoxColumn("CustomDate") {IsVisible = false, HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "CustomDate"), ReadOnly = true},
                new GridViewTextBoxColumn("ExpirationType") {DataType = typeof(int), IsVisible = false, HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ExpirationType"), ReadOnly = true}
            });

            // A double-click opens the edit dialog. UserDeletingRow puts the grid's own row
            // deletion through the same confirmation as the toolbar button. RowsChanged writes
            // changes back to the service.
            grdStockContent.CellDoubleClick += new GridViewCellEventHandler(grdStockContent_CellDoubleClick);
            grdStockContent.UserDeletingRow += new GridViewRowCancelEventHandler(grdStockContent_UserDeletingRow);
            grdStockContent.RowsChanged += new GridViewCollectionChangedEventHandler(grdStockContent_RowsChanged);
            // Column generation is switched off, so binding _data later adds no column for the
            // other StockItem properties.
            grdStockContent.AutoGenerateColumns = false;
            grdStockContent.EnableFiltering = true;
        }

        /// <summary>
        /// Cancels a deletion started in the grid unless DeleteStockItemConfirmation approves it.
        /// </summary>
        void grdStockContent_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (!DeleteStockItemConfirmation())
                e.Cancel = true;
        }

        /// <summary>
        /// Returns true only when the service allows deleting the current row's item, its Quantity
        /// is exactly 0, and the user answers Yes. A quantity such as 0.5, or a refusal from the
        /// service, shows a stop message and returns false. A null bound item returns false with no
        /// message.
        /// </summary>
        private bool DeleteStockItemConfirmation()
        {
            bool result = false;
            var si = (StockItem)grdStockContent.CurrentRow.DataBoundItem;

            if (si != null)
            {
                if (this._stockService.CanDeleteStockItem(si.pkID))
                {

                    if (si.Quantity == 0)
                    {
                        if (MessageBox.Show(Properties.Resources.DeleteItemConfirmation, global::POS.Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            result = true;
                    }
                    else
                    {
                        MessageBox.Show(Localization.StockContentModule.StockItemHasValue, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    MessageBox.Show(Localization.StockContentModule.StockItemCannotBeDeleted, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            return result;
        }

        /// <summary>
        /// A double-click on a cell takes the same path as the Edit button, permission check
        /// included.
        /// </summary>
        void grdStockContent_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            OpenItem_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Zmena radku (viditelnost, limit) se ulozi, odebrany radek smaze skladovou polozku.
        /// </summary>
        void grdStockContent_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Each affected row's StockItem goes to the service: a removal deletes it and an
            // in-place change saves it. Other actions, such as Add, are ignored, so items the
            // dialogs append to _data are not passed to the service here.
            foreach (var row in e.NewItems)
            {
                var item = (StockItem)row.DataBoundItem;
                if (e.Action == NotifyCollectionChangedAction.Remove)
                    _stockService.DeleteStockItem(item);
                else if (e.Action == NotifyCollectionChangedAction.ItemChanged)
                    _stockService.SaveStockItem(item);
            }
        }

        /// <summary>
        /// Needs Delete permission and the same confirmation as a deletion from the grid. This
        /// handler makes no service call itself; the removal reaches DeleteStockItem through the
        /// RowsChanged handler.
        /// </summary>
        void DeleteItem_Click(object sender, EventArgs e)
        {
            if (this.CheckPermission(POS.Security.AccessRight.Delete))
            {
                if (DeleteStockItemConfirmation())
                {
                    this.grdStockContent.CurrentRow.Delete();
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Needs Append permission. The dialog starts with the item's whole quantity. On OK the
        /// service moves form.Quantity from this item to the destination item chosen in the dialog,
        /// whose id is read with .Value. The grid is not reloaded afterwards.
        /// </summary>
        void ChangeTransaction_Click(object sender, EventArgs e)
        {
            if (this.CheckPermission(POS.Security.AccessRight.Append))
            {
                if ((StockItem)grdStockContent.CurrentRow.DataBoundItem != null)
                {
                    var si = (StockItem)grdStockContent.CurrentRow.DataBoundItem;
                    var form = new StockTransactionChangeForm();
                    form.SourceStockItem = si;
                    form.Quantity = si.Quantity;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this._stockService.ChangeStockItemTransaction(si.pkID, form.DestinationStockItemID.Value, form.Quantity);
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the item editor by id. On OK the item is fetched again from the service and
        /// replaces the old object at the same index of _data, then the current row is redrawn. The
        /// row stays in place and no full reload takes place.
        /// </summary>
        void OpenItem_Click(object sender, EventArgs e)
        {
            if (this.CheckPermission(POS.Security.AccessRight.Modify))
            {
                if ((StockItem)grdStockContent.CurrentRow.DataBoundItem != null)
                {

                    StockItemForm frm;
                    var si = (StockItem)grdStockContent.CurrentRow.DataBoundItem;
                    frm = new StockItemForm(si.pkID, false);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // IndexOf looks up the object the current row was bound to, so the fresh
                        // copy lands in that same row.
                        _data[_data.IndexOf(si)] = this._stockService.GetStockItem(frm.StockItem.pkID, true);
                        this.grdStockContent.CurrentRow.InvalidateRow();
                    }
                    frm.Dispose();
                    frm = null;
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens StockItemForm for the current item with true as its second argument, where editing
        /// passes false. The item the dialog saved is fetched by its id and appended to _data, so
        /// it shows even if the under-limit filter would not have loaded it.
        /// </summary>
        void CloneItem_Click(object sender, EventArgs e)
        {
            if (this.CheckPermission(POS.Security.AccessRight.Append))
            {
                if ((StockItem)grdStockContent.CurrentRow.DataBoundItem != null)
                {
                    var frm = new StockItemForm(((StockItem)grdStockContent.CurrentRow.DataBoundItem).pkID, true);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _data.Add(this._stockService.GetStockItem(frm.StockItem.pkID, true));
                    }
                    frm.Dispose();
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the transaction list of the current item. Unlike the editing actions, it checks no
        /// permission.
        /// </summary>
        void ShowTransaction_Click(object sender, EventArgs e)
        {
            if ((StockItem)grdStockContent.CurrentRow.DataBoundItem != null)
            {
                var frm = new StockItemTransactionForm(((StockItem)grdStockContent.CurrentRow.DataBoundItem).pkID);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        void NewItem_Click(object sender, EventArgs e)
        {
            // New items are created in the currently selected stock; with none, nothing opens.
            if (!_selectedStockID.HasValue) return;
            // After a successful save, the new item is appended to _data and _countOfRecords goes
            // up by one, without asking the service for the count again.
            if (this.CheckPermission(POS.Security.AccessRight.Append))
            {
                var frmItem = new StockItemForm(_selectedStockID.Value, (string)null, false);
                if (frmItem.ShowDialog() == DialogResult.OK)
                {
                    _data.Add(this._stockService.GetStockItem(frmItem.StockItem.pkID, true));
                    this._countOfRecords++;
                }
                frmItem.Dispose();
            }
            else
            {
                MessageBox.Show(Properties.Resources.MaxRecordsLimit, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same flow as NewItem_Click, with true as the form's last argument, matching the
        /// NewProduct button.
        /// </summary>
        void NewItemProduct_Click(object sender, EventArgs e)
        {
            if (!_selectedStockID.HasValue) return;
            if (this.CheckPermission(POS.Security.AccessRight.Append))
            {
                var frmItem = new StockItemForm(_selectedStockID.Value, (string)null, true);
                if (frmItem.ShowDialog() == DialogResult.OK)
                {
                    _data.Add(this._stockService.GetStockItem(frmItem.StockItem.pkID, true));
                }
                frmItem.Dispose();
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Applies one bulk change, picked in the dialog, to all rows in ChildRows: a percentage
        /// price change on a price level, a tax change, or a copy from one price level to another.
        /// The dialog opens only when at least one row is present. The grid is not reloaded, so the
        /// changes show after the next refresh.
        /// </summary>
        void ChangePrices_Click(object sender, EventArgs e)
        {
            if (this.CheckPermission(POS.Security.AccessRight.Append))
            {
                var frmItem = new PriceChangeForm();
                var selection = new List<StockItem>();
                foreach (var row in this.grdStockContent.ChildRows)
                {
                    selection.Add((StockItem)row.DataBoundItem);
                }
                if (selection.Count > 0)
                {
                    if (frmItem.ShowDialog() == DialogResult.OK)
                    {


                        // A mode not listed here changes nothing.
                        switch (frmItem.SelectedType)
                        {
                            case PriceChangeForm.ChangeMode.ChangePrices:
                                this._stockService.ChangePrices(selection, frmItem.PriceLevel, frmItem.Percent, frmItem.ChangeType, frmItem.Rounding);
                                break;
                            case PriceChangeForm.ChangeMode.ChangeTax:
                                this._stockService.ChangeTax(selection, frmItem.SelectedTax);
                                break;
                            case PriceChangeForm.ChangeMode.CopyPriceLevel:
                                this._stockService.CopyPriceLevel(selection, frmItem.SourcePriceLevel, frmItem.TargetPriceLevel);
                                break;

                        }
                    }
                }
                frmItem.Dispose();
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Imports items from a file read with code page 1250. ItemNo, Name, SalePrice, Unit and
        /// Vat are required; Category, ean1, ean2, ShortName, Note, OriginCountry, Visible,
        /// CustomDate, ExpirationType and Weighted are optional. Each row updates the item with the
        /// same ItemNo in the selected stock or creates one. Rows whose unit name matches no unit
        /// are skipped and not counted.
        /// </summary>
        void ImportStockItems_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "CSV Soubory (*.csv)|*.csv|Textové soubory (*.txt)|*.txt|Všechny soubory (*.*)|*.*";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                DataTable dt = POS.DataService.Code.CSVHelper.Load(openFileDialog.FileName, true, Encoding.GetEncoding(1250));

                if (dt.Columns.Contains("ItemNo") && dt.Columns.Contains("Name") && dt.Columns.Contains("SalePrice") && dt.Columns.Contains("Unit") && dt.Columns.Contains("Vat"))
                {
                    // Lookups are loaded once before the loop: units, taxes, taxBasic (the tax
                    // with ListOrder 1, used as the fallback), the categories of the selected
                    // stock, and the first of those as the default category.
                    var unitList = _stockService.GetUnitList();
                    var taxesList = this._sysService.GetTaxes();
                    var taxBasic = taxesList.Where(p => p.ListOrder == 1).FirstOrDefault();
                    // The import targets the stock selected in the combo; these casts need a stock
                    // to be selected.
                    var categoryList = _stockService.GetStockCategories((int)_cboStock.SelectedValue);
                    var categoryUnknow = categoryList.FirstOrDefault();
                    int priceLevelCount = (int)_stockService.GetConfigValue(ConfigKey.PriceLevelCount);
                    int counter = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        var sItem = _stockService.GetStockItemByItemNo((int)_cboStock.SelectedValue, (row["ItemNo"] as string).Trim(), false);

                        string unitName = row["Unit"] as string;
                        // Units match by name after both sides are trimmed. The comparison is
                        // case-sensitive, so "pcs" and "PCS" are different units.
                        var unit = unitList.Where(p => p.Name.Trim() == unitName.Trim()).FirstOrDefault();

                        if (unit != null)
                        {
                            decimal taxValue;
                            Tax selectedTax;
                            // A Vat value that parses selects the tax with exactly that Value. An
                            // unparsable value, or a parsed value that no tax has, falls back to
                            // taxBasic. Parsing uses the current culture.
                            if (decimal.TryParse((row["Vat"] as string).Trim(), out taxValue))
                            {
                                selectedTax = taxesList.Where(p => p.Value == taxValue).FirstOrDefault();
                            }
                            else
                            {
                                selectedTax = taxBasic;
                            }


                            if (selectedTax == null)
                                selectedTax = taxBasic;

                            decimal price;
                            // SalePrice in the file is taken as a gross price and turned into a
                            // net price. With 121 and a tax Value of 21, the result is 121 / 121 *
                            // 100 = 100. An unparsable price becomes 0.
                            if (decimal.TryParse((row["SalePrice"] as string).Trim(), out price))
                            {
                                price = price / (100 + selectedTax.Value) * 100;
                            }
                            else
                            {
                                price = 0;
                            }

                            // Only a new item gets ItemNo and stock set here; an existing item
                            // keeps both.
                            if (sItem == null)
                            {
                                sItem = new StockItem();
                                sItem.ItemNo = (row["ItemNo"] as string).Trim();
                                sItem.Stock_FK = (int)_cboStock.SelectedValue;
                            }

                            // Unit, tax and Name are overwritten on every import, including for
                            // existing items.
                            sItem.StockUnit_FK = unit.pkID;

                            

                            sItem.VatRate_FK = selectedTax.pkID;
                            sItem.Name = (row["Name"] as string).Trim();
                            // EAN codes from the file fill only empty codes; an existing code is
                            // never overwritten.
                            if (dt.Columns.Contains("ean1"))
                            {
                                if (sItem.Ean1 == null || sItem.Ean1.Trim().Length==0)
                                    sItem.Ean1 = (row["ean1"] as string).Trim();
                            }

                            if (dt.Columns.Contains("ean2"))
                            {
                                if (sItem.Ean2 == null || sItem.Ean2.Trim().Length == 0)
                                    sItem.Ean2 = (row["ean2"] as string).Trim();
                            }

                            // ShortName is cut to 60 characters, so a 75-character name keeps its
                            // first 60.
                            if (dt.Columns.Contains("ShortName"))
                            {
                                sItem.ShortName = (row["ShortName"] as string).Trim();
                                if (sItem.ShortName.Length > 60)
                                    sItem.ShortName = sItem.ShortName.Substring(0, 60);
                            }

                            if (dt.Columns.Contains("Note"))
                            {
                                sItem.Note = (row["Note"] as string).Trim();
                            }

                            if (dt.Columns.Contains("OriginCountry"))
                            {
                                sItem.OriginCountry = (row["OriginCountry"] as string).Trim();
                            }

                            // Visible and Weighted use bool.TryParse, which accepts only true or
                            // false, in any case. A value such as 1 or yes, or a missing column,
                            // sets them to false, so importing an existing item without the column
                            // sets it to not visible.
                            if (dt.Columns.Contains("Visible"))
                            {
                                bool visible;
                                if (bool.TryParse(row["Visible"] as string, out visible))
                                {
                                    sItem.Visible = visible;
                                }
                                else
                                {
                                    sItem.Visible = false;
                                }
                            }
                            else
                            {
                                sItem.Visible = false;
                            }

                            // CustomDate and ExpirationType change only when the column exists and
                            // the value parses; otherwise the item keeps its old value.
                            DateTime customDate;
                            if (dt.Columns.Contains("CustomDate") && DateTime.TryParse(row["CustomDate"].ToString(), out customDate))
                            {
                                sItem.CustomDate = customDate;
                            }

                            int expirationType;
                            if (dt.Columns.Contains("ExpirationType") && int.TryParse(row["ExpirationType"].ToString(), out expirationType))
                            {
                                    sItem.ExpirationType = expirationType;
                            }

                            if (dt.Columns.Contains("Weighted"))
                            {
                                bool weightet;
                                if (bool.TryParse(row["Weighted"] as string, out weightet))
                                {
                                    sItem.Weighted = weightet;
                                }
                                else
                                {
                                    sItem.Weighted = false;
                                }
                            }
                            else
                            {
                                sItem.Weighted = false;
                            }


                            // Categories match on FullName with all spaces removed, so "Food /
                            // Drinks" matches "Food/Drinks". An unmatched text creates a category
                            // in the item's stock with the whole text as Name. The list is then
                            // reloaded, so the new category is part of later lookups.
                            if (dt.Columns.Contains("Category"))
                            {
                                var categoryFullName = (row["Category"] as string).Trim();
                                var category = categoryList.Where(p => p.FullName.Replace(" ", "") == categoryFullName.Replace(" ","")).FirstOrDefault();
                                if (category == null)
                                {
                                    category = new StockCategory() { Stock_FK = sItem.Stock_FK, Name = (row["Category"] as string).Trim() };
                                    category = _stockService.SaveStockCategory(category);
                                    categoryList = _stockService.GetStockCategories((int)_cboStock.SelectedValue);
                                }
                                sItem.StockCategory_FK = category.pkID;
                            }
                            else
                            {
                                // Without a Category column every item goes into the first
                                // category of the stock. If the stock has no categories,
                                // the item's category is left as it is.
                                if (categoryUnknow != null)
                                    sItem.StockCategory_FK = categoryUnknow.pkID;
                            }

                            // pkID 0 marks an item not yet saved. A new item gets one price for
                            // each configured level (3 levels give levels 1, 2 and 3), all with
                            // the same net price and tax. It is saved once to get price ids, then
                            // the level-1 price becomes the default.
                            if (sItem.pkID == 0)
                            {
                                for (int i = 1; i <= priceLevelCount; i++)
                                {
                                    var newPrice = new StockItemPrice()
                                    {
                                        PriceLevel = i,
                                        SalePrice = price,
                                        SaleVat_FK = selectedTax.pkID
                                    };

                                    sItem.StockItemPrices.Add(newPrice);
                                }

                                sItem = _stockService.SaveStockItem(sItem);

                                var priceItem = sItem.StockItemPrices.Where(p => p.PriceLevel == 1).First();

                                sItem.DefaultPrice_FK = priceItem.pkID;
                            }
                            else
                            {
                                // For an existing item, only the price at its default price's
                                // level is replaced; other levels keep their prices.
                                var priceItem = sItem.StockItemPrices.Where(p => p.PriceLevel == sItem.DefaultPrice.PriceLevel).FirstOrDefault();
                                priceItem.SalePrice = price;
                            }
                            // Saved on both paths; for a new item, this second save stores
                            // DefaultPrice_FK.
                            this._stockService.SaveStockItem(sItem);
                            // Counts only rows that got this far, that is, rows with a known unit.
                            counter++;
                        }
                    }
                    // The grid is reloaded once after all rows, so imported items appear together.
                    RefreshStockContent();
                    MessageBox.Show(String.Format("Počet naimportovaných položek: {0}", counter), global::POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(@"CSV soubor musí obsahovat sloupce ItemNo, Name, SalePrice a Unit!", global::POS.Expert.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
            }
        }

        /// <summary>
        /// Sends the items of all rows in ChildRows through the export form, using the COM port and
        /// baud rate from configuration. Only one export runs at a time: while _cipherProcessfrm is
        /// set, clicks are ignored. The form is shown without blocking, and the finished callback
        /// passed here disposes it and clears the field.
        /// </summary>
        public void CipherLabExport_Click(object sender, EventArgs e)
        {
            if (_cipherProcessfrm == null)
            {
                this._cipherProcessfrm = new CipherLabProcessForm();
                int port = (int)this._stockService.GetConfigValue(ConfigKey.CipherLab1503COMPort);
                int baudRate = (int)this._stockService.GetConfigValue(ConfigKey.CipherLab1503BaudRate);
                // The query is deferred, so the rows are read when the form enumerates it, not at
                // this line.
                var emptyMessage = (from p in this.grdStockContent.ChildRows
                                    select p.DataBoundItem as StockItem);

                _cipherProcessfrm.Show(this);
                _cipherProcessfrm.SendLookUpRecords(port, baudRate, emptyMessage,
                   new EventHandler(this.CipherLabExportFinished));
            }
        }

        /// <summary>
        /// Runs when the export form reports it is done. The null check lets a repeated call pass
        /// without error.
        /// </summary>
        private void CipherLabExportFinished(Object sender, EventArgs e)
        {
            if (this._cipherProcessfrm != null)
            {
                this._cipherProcessfrm.Dispose();
                this._cipherProcessfrm = null;
            }
        }

        /// <summary>
        /// The module never blocks closing.
        /// </summary>
        public override Boolean CanClose()
        {
            return true;
        }

        /// <summary>
        /// The report name comes from the button's Tag, which InitToolbar sets to the configured
        /// name.
        /// </summary>
        private void PrintCustomReport_Click(object sender, EventArgs e)
        {
            string customReportName = ((CommandBarButton)sender).Tag as string;

            if (customReportName != null)
            {
                this.ShowOrSaveCustomProductionReport(customReportName, null);
            }
        }

        /// <summary>
        /// Runs the named server report for the first selected row, passing its pkID as the
        /// StockItemID parameter. With a file name the report is rendered to PDF there; without one
        /// it is shown in a dialog. Nothing happens when no row is selected, and the only caller
        /// passes null, so the dialog is shown.
        /// </summary>
        private void ShowOrSaveCustomProductionReport(String customReportName, String fileName)
        {
            IAccountService accService = ServiceLocator.Current.GetInstance<IAccountService>();

            if (grdStockContent.SelectedRows.Count > 0)
            {
                var frmReport = new ReportViewForm();

                if (customReportName != null && customReportName.Length > 0)
                {
                    List<Microsoft.Reporting.WinForms.ReportParameter> rParams = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                    // Only the first selected row counts, even when several rows are selected.
                    var selectedStockItemID = ((StockItem)grdStockContent.SelectedRows[0].DataBoundItem).pkID.ToString();

                    rParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("StockItemID", selectedStockItemID));

                    frmReport.InitalizeServerReport(customReportName, rParams);
                    if (fileName != null)
                        frmReport.RenderServerToPDF(fileName);
                    else
                        frmReport.ShowDialog();
                }

                frmReport.Dispose();
            }
        }

        /// <summary>
        /// Asks for a start date, prefilled with the StockCalcStartDate config value, and
        /// recalculates the average price from that date for every row in ChildRows. A date before
        /// the configured one is refused and the dialog reopens. A FormatException or
        /// ApplicationException is shown and the dialog reopens, while Cancel leaves at once.
        /// </summary>
        private void RecalcStockItem_Click(object sender, EventArgs e)
        {
            var config = (DateTime)this._stockService.GetConfigValue(ConfigKey.StockCalcStartDate);

            if (grdStockContent.ChildRows.Count > 0)
            {

                var frm = new InputForm();

                frm.Caption = Localization.StockContentModule.RecalcStock;
                frm.Title = "Datum od kterého přepočítat pro vybrané záznamy:";
                while (true)
                {
                    // The value is reset to the configured date on each round, so a refused date
                    // does not stay in the dialog.
                    frm.Value = config;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        try
                        {
                            // The comparison is inclusive: the configured date itself is accepted,
                            // and any earlier date is refused.
                            if ((DateTime)frm.Value >= config)
                            {
                                foreach (var row in this.grdStockContent.ChildRows)
                                {
                                    var si = row.DataBoundItem as StockItem;
                                    // Each row's item is recalculated in its own service call. If
                                    // one call throws, the items before it stay recalculated and
                                    // the dialog reopens.
                                    this._stockService.RecalcAveragePrice(si.pkID, (DateTime)frm.Value);
                                }
                                break;
                            }
                            else
                            {
                                MessageBox.Show("Datum nemůže být nižší než přednastavený!", global::POS.Expert.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (FormatException ex)
                        {
                            MessageBox.Show(ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (ApplicationException ex)
                        {
                            MessageBox.Show(ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                    else
                    {
                        break;
                    }
                }
            }


        }
    }
}
