/*
 * Lets the user pick an item from one stock's contents, valued as of an optional date and narrowed
 * by an optional predicate, and hands the choice to subscribers of OnStockItemInserting. The
 * parameterised constructor resolves the services, fills the stock combo and builds the grid
 * columns. The grid is bound in ReBind, called from Load or a combo change only while
 * _rebindIsNeeded is set. OK or a double-click works out price and VAT from the document type and
 * raises the event, directly or after TransactionInsertForm. The new and edit buttons change rows
 * of the bound list in place without reloading.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.Entity;
using POS.DataService.Model;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;
using CommonServiceLocator;
using POS.DataService.Services;
using Telerik.WinControls;
using POS.Expert.Modules;
using POS.DataService.Code;
using POS.DataService.ModelView;

namespace POS.Expert.Forms
{
    public partial class StockItemSearchForm : RadForm
    {
        IStockService _stockService;
        IProductionService _prodService;
        IAccountService _accService;
        StockDocumentType _docType;
        DateTime? _dateBound;
        Expression<Func<StockItem, bool>> _pred;
        int _stockID;
        int? _contactID;
        /// <summary>
        /// Starts true so that the first Load binds the grid; the StockID and UpperBoundDate
        /// setters set it again only when their value actually changes.
        /// </summary>
        bool _rebindIsNeeded = true;

        /// <summary>
        /// oldQantity receives the selected row's quantity as of the bound date; quantity is the
        /// amount chosen, which is 1 under SimpleSelect.
        /// </summary>
        public delegate void StockItemInserting(StockItem item, decimal? oldQantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit);
        public event StockItemInserting OnStockItemInserting;

        /// <summary>
        /// Runs only designer setup and the two flags; services, document type and predicate stay
        /// unset here.
        /// </summary>
        public StockItemSearchForm()
        {
            InitializeComponent();
            this.AllowChangeUnit = false;
            this.SimpleSelect = false;
        }

        #region Properties

        public bool AllowChangeUnit { get; set; }

        public bool SimpleSelect { get; set; }

        /// <summary>
        /// Changing the date only marks the grid stale; the rows are reloaded at the next Load or
        /// stock change, or by an explicit ReBind call.
        /// </summary>
        public DateTime? UpperBoundDate
        {
            get
            {                
                return _dateBound;
            }
            set
            {
                if (_dateBound != value)
                {
                    _dateBound = value;
                    _rebindIsNeeded = true;
                }
            }
        }

        public int StockID
        {
            get
            {
                return _stockID;
            }
            set
            {
                if (_stockID != value)
                {
                    _stockID = value;
                    _rebindIsNeeded = true;
                }
            }
        }

        /// <summary>
        /// Does not mark the grid stale, because the contact affects only the price worked out in
        /// cmdOK_Click, not which rows are listed.
        /// </summary>
        public int? ContactID
        {
            get
            {
                return _contactID;
            }
            set
            {
                _contactID = value;
            }
        }

        /// <summary>
        /// The label and the combo are shown or hidden together.
        /// </summary>
        public bool StockComboVisible
        {
            get
            {
                return cboStock.Visible;
            }
            set
            {
                cboStock.Visible = lblStock.Visible = value;
            }
        }
        #endregion Properties
                
        public StockItemSearchForm(
            int? stockID, 
            StockDocumentType docType, 
            DateTime? dateBound, 
            int? contactID = null,
            Expression<Func<StockItem, bool>> pred = null)
        {
            InitializeComponent();
            this.AllowChangeUnit = false;
            this.StockComboVisible = false;
            this.SimpleSelect = false;
            _contactID = contactID;
            // The services must exist before FillComboBoxes and InitGridColumns, which both query
            // _stockService.
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _prodService = ServiceLocator.Current.GetInstance<IProductionService>();
            _accService = ServiceLocator.Current.GetInstance<IAccountService>();
            // At this point _stockID is still 0, so FillComboBoxes copies the combo's first stock
            // into it; with an empty stock list SelectedValue is null and the unboxing cast
            // throws.
            FillComboBoxes();
            // An explicit stockID overrides the value that FillComboBoxes took from the combo.
            if (stockID.HasValue)
            {
                _stockID = stockID.Value;
            }
            else
            {
                _stockID = (int)cboStock.SelectedValue;
            }
            _pred = pred;
            _docType = docType;
            _dateBound = dateBound;
            InitGridColumns();
            // Saved preferences are applied after the columns exist; FormClosing writes them back.
            UserPreference preference = new UserPreference();
            preference.LoadControlUserPreferences(this);
        }

        /// <summary>
        /// Binds the combo to the stock list, showing Name and keyed by pkID, then synchronises it
        /// with _stockID in one direction or the other.
        /// </summary>
        void FillComboBoxes()
        {
            var deptList = _stockService.GetDepartmentList(false);
            var stockList = _stockService.GetStockList(false);

            cboStock.DisplayMember = "Name";
            cboStock.ValueMember = "pkID";
            cboStock.DataSource = new BindingList<Stock>(stockList);

            if (_stockID == 0)
            {
                _stockID = (int)cboStock.SelectedValue;
            }
            else
            {
                cboStock.SelectedValue = _stockID;
            }
            // The handler is attached only after the selection is set, so the assignment above
            // cannot trigger a ReBind before the predicate, date and columns are ready.
            cboStock.SelectedValueChanged += new EventHandler(cboStock_SelectedValueChanged);
        }

        void InitGridColumns()
        {
            // With the hierarchy flag set, the category column binds StockCategoryFullName instead
            // of StockCategoryName; both use the category Name header.
            bool viewHierarchyMode = (bool)_stockService.GetConfigValue(ConfigKey.StockCategoryViewHierarchy);
            bool containProducts = (bool)_stockService.GetConfigValue(ConfigKey.StockCategoryContainsProducts);
            grdStockContent.Columns.Clear();
            // Columns are fixed, read-only and sized in pixels; the quantity column's format
            // prints at most four decimals, so 2.50000 shows as 2.5 and 3 as 3.
            grdStockContent.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("ItemNo")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),
                    ReadOnly = true,
                    Width=90,
                },
                new GridViewTextBoxColumn("Name")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),
                    ReadOnly = true,
                    Width=250
                },
                viewHierarchyMode ?
                new GridViewTextBoxColumn("StockCategoryFullName")
                {HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),
                    ReadOnly = true,
                    Width=250
                }:
                new GridViewTextBoxColumn("StockCategoryName")
                {
                    HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),
                    ReadOnly = true,
                    Width=250
                },
                new GridViewTextBoxColumn("StockUnitName")
                {
                    HeaderText = typeof(StockUnit.StockUnitMetadata).GetDisplayName("Name"),
                    ReadOnly = true,
                    Width=50
                },
                new GridViewDecimalColumn("Quantity")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Quantity"),
                    FormatString = "{0:0.####}",
                    ReadOnly = true,
                    Width=50
                },
                new GridViewTextBoxColumn("Ean1")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Ean1"),
                    ReadOnly = true,
                    Width=90
                },
                new GridViewTextBoxColumn("Ean2")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Ean2"),
                    ReadOnly = true,
                    Width=90
                }
            });
            // Turned off so that view properties without a column, such as pkID or ShortName, do
            // not appear as extra columns on binding.
            this.grdStockContent.AutoGenerateColumns = false;
            this.grdStockContent.EnableFiltering = true;
        }

        /// <summary>
        /// Without a predicate the filter is just Stock_FK == _stockID; with one, the predicate and
        /// the stock condition are combined with AND.
        /// </summary>
        public void ReBind()
        {
            LambdaCriteries<StockItem> expression = null;
            if (_pred != null)
            {
                expression = new LambdaCriteries<StockItem>();
                expression.Add(_pred);
                expression.Add(p => p.Stock_FK == _stockID);
            }
            // Quantities are computed as of _dateBound, or the current time when no bound is set.
            srcStock.DataSource = _stockService.GetStockOnTheDate(expression != null ? expression.GetFinalLambdaExpression_AND() : p => p.Stock_FK == _stockID, _dateBound ?? DateTime.Now);
            grdStockContent.DataSource = srcStock;
            _rebindIsNeeded = false;
        }
        #region Events

        /// <summary>
        /// Does nothing unless a row is current, bound to an item, and someone subscribes to the
        /// event.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (grdStockContent.CurrentRow != null && grdStockContent.CurrentRow.DataBoundItem != null && OnStockItemInserting != null)
            {
                StockItemView curr = grdStockContent.CurrentRow.DataBoundItem as StockItemView;
                // The grid row is only a StockItemView, so the full item is loaded by its key for
                // pricing and for the event.
                StockItem stockItem = _stockService.GetStockItem(curr.pkID, true);
                Contact linkedContact = null;
                decimal price;
                decimal vat;
                // For these outgoing types, a contact decides price and VAT through
                // GetSalePriceByContact. Without a contact, Sales takes the default sale price, or
                // 0 if there is none, and the other three take AveragePrice. VAT then comes from
                // the default price's tax, or 0.
                if (_docType == StockDocumentType.Sales || _docType == StockDocumentType.Fault ||
                    _docType == StockDocumentType.Waybill || _docType == StockDocumentType.Production)
                {
                    if (_contactID.HasValue)
                    {
                        linkedContact = _accService.GetContact(_contactID.Value);
                        price = _stockService.GetSalePriceByContact(linkedContact.pkID, stockItem, null, out vat);
                    }
                    else
                    {
                        if (_docType == StockDocumentType.Sales)
                            price = stockItem.DefaultPrice != null ? stockItem.DefaultPrice.SalePrice : 0;
                        else
                            price = stockItem.AveragePrice; 
                        vat = stockItem.DefaultPrice != null ? stockItem.DefaultPrice.Tax.Value : 0;
                    }
                }
                else
                {
                    // All other document types are valued at the last purchase price up to the
                    // bound date, with the item's own tax rate.
                    price = _stockService.GetLastPurchasePriceOnTheDate(curr.pkID, _dateBound ?? DateTime.Now);
                    vat = stockItem.Tax.Value;
                }
                // SimpleSelect skips the dialog and reports quantity 1 in the item's own unit.
                // Otherwise the event is raised only if TransactionInsertForm closes with OK,
                // using its edited quantity, price, VAT and unit.
                if (SimpleSelect)
                    OnStockItemInserting(stockItem, curr.Quantity, 1, price, vat, stockItem.StockUnit);
                else
                {
                    using (var tif = new TransactionInsertForm(stockItem, price, vat, _docType, AllowChangeUnit))
                    {
                        if (tif.ShowDialog(this) == DialogResult.OK)
                        {
                            OnStockItemInserting(stockItem, curr.Quantity, tif.Quantity, tif.Price, tif.VatRate, tif.SelectedUnit);
                        }
                    }
                }
            }
        }

        private void StockItemSearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserPreference preference = new UserPreference();
            preference.SaveControlUserPreferences(this);
        }
        
        /// <summary>
        /// The created item is appended to the bound list so it shows without a reload. Properties
        /// not copied here, such as Ean1, Ean2 or StockCategoryFullName, stay empty for this row
        /// until the next ReBind.
        /// </summary>
        private void cmdNewStockItem_Click(object sender, EventArgs e)
        {
            using (StockItemForm frm = new StockItemForm(_stockID, String.Empty, false))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    srcStock.Add(new StockItemView
                    {
                        pkID = frm.StockItem.pkID,
                        Name = frm.StockItem.Name,
                        ItemNo = frm.StockItem.ItemNo,
                        Quantity = frm.StockItem.Quantity,
                        ShortName = frm.StockItem.ShortName,
                        StockCategory_FK = frm.StockItem.StockCategory_FK,
                        StockCategoryName = frm.StockItem.StockCategory.Name,
                        StockUnit_FK = frm.StockItem.StockUnit_FK,
                        StockUnitName = frm.StockItem.StockUnit.Name
                    });
                }
            }
        }

        /// <summary>
        /// A double-click takes the same path as OK, including the TransactionInsertForm dialog
        /// when SimpleSelect is off.
        /// </summary>
        private void grdStockContent_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            cmdOK_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reselecting the stock already shown leaves the flag clear, so the rows are not reloaded.
        /// </summary>
        private void cboStock_SelectedValueChanged(object sender, EventArgs e)
        {
            this.StockID = (int)cboStock.SelectedValue;
            if (_rebindIsNeeded)
                ReBind();
        }

        private void StockItemSearchForm_Load(object sender, EventArgs e)
        {
            // If this differs from the combo's current value, the change handler runs and rebinds,
            // clearing the flag so the check below is skipped. If it matches, no event fires and
            // the check below does the first bind.
            cboStock.SelectedValue = _stockID;
            if (_rebindIsNeeded)
                ReBind();
        }

        /// <summary>
        /// Edits the selected item and copies the saved values back into the same view object.
        /// InvalidateRow then repaints just that row instead of reloading the list.
        /// </summary>
        private void cmdEditStockItem_Click(object sender, EventArgs e)
        {
            if (grdStockContent.CurrentRow != null && grdStockContent.CurrentRow.DataBoundItem != null)
            {
                StockItemView sitv = grdStockContent.CurrentRow.DataBoundItem as StockItemView;
                using (StockItemForm frm = new StockItemForm(sitv.pkID, false))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        sitv.Name = frm.StockItem.Name;
                        sitv.ItemNo = frm.StockItem.ItemNo;
                        sitv.Quantity = frm.StockItem.Quantity;
                        sitv.ShortName = frm.StockItem.ShortName;
                        sitv.StockCategory_FK = frm.StockItem.StockCategory_FK;
                        sitv.StockCategoryName = frm.StockItem.StockCategory.Name;
                        sitv.StockUnit_FK = frm.StockItem.StockUnit_FK;
                        sitv.StockUnitName = frm.StockItem.StockUnit.Name;
                        this.grdStockContent.CurrentRow.InvalidateRow();
                    }
                }
            }
        }
        #endregion
    }
}
