/*
 * Lets the user choose a stock item from a drop-down grid, optionally limited to one stock and to
 * an expression filter, with an optional reset button. Setting StockID (at run time) or
 * StockFilter reloads the list through the stock service, which is resolved from the service
 * locator when none was assigned. Each reload uses the current values of both fields, so the list
 * reflects both. The grid carries two Contains filters, on the name and on the item number, joined
 * with Or. A selection comes from SelectedStockItem, from SelectedStockItemID, which loads the
 * item by key, or from the combo's value change, which maps the key back to the loaded list.
 */
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Linq.Expressions;

namespace POS.Expert.Controls
{
    public partial class StockItemBrowser : UserControl
    {
        private IStockService _stockService;
        private StockItem _selectedStockItem;
        private int? _stockID;
        private Expression<Func<StockItem, bool>> _stockFilter;
        private IContainer components;
        private RadMultiColumnComboBox cboStockItem;
        private RadButton cmdReset;
        private RadThemeManager radThemeManager1;

        public event EventHandler OnSelectedValueChanged;
        public event EventHandler OnSelectedValueConfirmed;

        public StockItemBrowser()
        {
            InitializeComponent();

            // The text shows Name and the value is pkID, the key that the value-change handler and
            // SelectedStockItem use to match rows; the drop-down can be resized and is at least
            // 200 high.
            var cbxEle = cboStockItem.MultiColumnComboBoxElement;
            cbxEle.DropDownSizingMode = SizingMode.UpDownAndRightBottom;
            cbxEle.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            cbxEle.DisplayMember = "Name";
            cbxEle.ValueMember = "pkID";
            cbxEle.DropDownMinSize = new Size(cbxEle.DropDownMinSize.Width, 200);

            //create some columns for the table in the dropped down area
            cbxEle.Columns.AddRange(
                new GridViewDataColumn[] {
                    new GridViewTextBoxColumn("pkID"){DataType = typeof(int),HeaderText = LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata), "pkID")},
                    new GridViewTextBoxColumn("Stock.Name") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata), "Name")},
                    new GridViewTextBoxColumn("ItemNo") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ItemNo")},
                    new GridViewTextBoxColumn("Name"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Name")},
                    new GridViewTextBoxColumn("StockCategory.Name"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "Name")},
                    new GridViewTextBoxColumn("Ean1") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "Street")},
                    new GridViewTextBoxColumn("Ean2") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "City")}
                });

            cboStockItem.SelectedValueChanged += new EventHandler(cboStockItem_SelectedValueChanged);
            cboStockItem.KeyPress += new KeyPressEventHandler(cboContact_KeyPress);
            // A click on a grid cell in the drop-down is handled as confirmation, in the same way
            // as Enter.
            cbxEle.EditorControl.CellClick += new GridViewCellEventHandler(EditorControl_CellClick);

            FilterDescriptor descriptor = new FilterDescriptor(cboStockItem.DisplayMember, FilterOperator.Contains, string.Empty);
            cboStockItem.EditorControl.FilterDescriptors.Add(descriptor);
            // With Or, a row passes when either the name filter or the item-number filter added
            // below matches, instead of needing both.
            cboStockItem.EditorControl.FilterDescriptors.LogicalOperator = FilterLogicalOperator.Or;

            descriptor = new FilterDescriptor("ItemNo", FilterOperator.Contains, string.Empty);
            cboStockItem.EditorControl.FilterDescriptors.Add(descriptor);
        }

        private void cboContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') only signals confirmation of the current value; it does not itself
            // change the selection.
            if (e.KeyChar =='\r' && OnSelectedValueConfirmed != null)
            {
                OnSelectedValueConfirmed(this, EventArgs.Empty);
            }
        }

        public IStockService StockService
        {
            get { return _stockService; }
            set { _stockService = value; }
        }

        public Expression<Func<StockItem, bool>> StockFilter
        {
            // Write-only. Each assignment reloads the list at once, even in design mode, combined
            // with the current StockID.
            set
            {
                _stockFilter = value;
                RefreshData();
            }
        }

        private void RefreshData()
        {
            // Resolves the stock service only if none was assigned through StockService, then
            // rebinds the combo to the items for the current stock and filter. The selected item
            // field is not touched here.
            if (_stockService == null)
            {
                _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            }
            IList<StockItem> lst = _stockService.GetStockItemList(_stockID,_stockFilter);
            cboStockItem.DataSource = lst;
        }

        public int? StockID
        {
            get { return _stockID; }
            set { _stockID = value;
                // The key is stored even in design mode, but the list is reloaded only at run
                // time; setting StockID and then StockFilter loads the list twice.
                if (!DesignMode)
                {
                    RefreshData();
                }
            }
        }

        public StockItem SelectedStockItem
        {
            get { return _selectedStockItem; }
            set { 
                    // _selectedStockItem is set before SelectedValue so that, if the value-change
                    // handler runs, an item missing from the loaded list is kept rather than
                    // cleared. The text falls back from Name to ShortName to ItemNo to empty; for
                    // example, Name null and ShortName "AB" show "AB".
                    cboStockItem.SuspendUpdate();
                    _selectedStockItem=value;
                    cboStockItem.SelectedValue = _selectedStockItem == null ? (int?)null : _selectedStockItem.pkID;
                    cboStockItem.Text = _selectedStockItem==null?"": _selectedStockItem.Name ?? _selectedStockItem.ShortName ?? _selectedStockItem.ItemNo ?? "";
                    cboStockItem.ResumeUpdate();
            }
        }

        [Bindable(true)]
        public int? SelectedStockItemID
        {
            get
            {
                return _selectedStockItem==null?(int?)null:_selectedStockItem.pkID;
            }
            set
            {
                // At run time, a key is loaded through the stock service and passed to
                // SelectedStockItem, and an unknown key or a null clears the selection. In design
                // mode nothing changes.
                if (!DesignMode)
                {
                    if (value != null)
                    {
                        if (_stockService == null)
                        {
                            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
                        }
                        StockItem s = _stockService.GetStockItem(value.Value, true);
                        if (s != null)
                        {
                            SelectedStockItem =s;
                        }
                        else
                            SelectedStockItem = null;
                    }
                    else
                        SelectedStockItem = null;
                }
            }
        }


        public bool ShowResetButton
        {
            get { return cmdReset.Visible; }
            set { cmdReset.Visible = value; }
        }

        private void cmdReset_Click(object sender, EventArgs e)
        {
            // Clearing goes through SelectedStockItem so the combo value and text are reset as
            // well.
            SelectedStockItem = null;
        }

        /// <summary>
        /// Vyber v seznamu: polozka se najde podle hodnoty v nactenem seznamu.
        /// </summary>
        private void cboStockItem_SelectedValueChanged(object sender, EventArgs e)
        {
            // With rows keyed 4 and 9, value 9 selects item 9, null clears the selection, and 5
            // leaves _selectedStockItem unchanged. With no StockItem list bound, nothing changes.
            // OnSelectedValueChanged is raised each time regardless.
            var items = cboStockItem.DataSource as IEnumerable<StockItem>;
            var id = cboStockItem.SelectedValue as int?;
            if (items != null && (id == null || items.Any(i => i.pkID == id)))
                _selectedStockItem = id == null ? null : items.First(i => i.pkID == id);
            if (OnSelectedValueChanged != null)
                OnSelectedValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Klik do seznamu potvrzuje vyber jako Enter.
        /// </summary>
        private void EditorControl_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Raised for every cell click, whether or not the clicked row changes the selection.
            if (OnSelectedValueConfirmed != null)
                OnSelectedValueConfirmed(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
