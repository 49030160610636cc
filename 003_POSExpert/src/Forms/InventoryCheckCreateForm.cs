/*
 * Creates a new inventory check for a stock and date, optionally pre-filled with one line per
 * stock item. The constructor builds the record and binds it to the controls through the binding
 * source. Initialize resolves the stock service, loads the stock list and makes a change of stock
 * refill the category control. On OK, pending edits are committed, the service is asked whether a
 * check is allowed, items are generated if requested, and the saved record returned by the service
 * replaces the field that the InventoryCheck property exposes.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Windows.Forms;
using POS.DataService.Model;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.Expert.Localization;
using POS.Expert.Properties;
using POS.DataService.ModelView;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    public partial class InventoryCheckCreateForm : RadForm
    {
        IStockService _stockService;
        InventoryCheck _inventoryCheck = null;

        /// <summary>
        /// Runs only the designer setup; no service is resolved and no record is created.
        /// </summary>
        private InventoryCheckCreateForm()
        {
            InitializeComponent();
        }
        
        public InventoryCheckCreateForm(int stockID, DateTime date)
        {
            InitializeComponent();
            // The stock list is loaded before the record is bound below, so the bound Stock_FK has
            // a matching combo item to select.
            Initialize();
            _inventoryCheck = new InventoryCheck();
            _inventoryCheck.Stock_FK = stockID;
            _inventoryCheck.CheckDate = date;
            srcInventoryCheck.DataSource = _inventoryCheck;
        }

        void Initialize()
        {
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            FillComboBoxes();
            cboStock.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(cboStock_SelectedIndexChanged);
        }

        private void FillComboBoxes()
        {
            IList<Stock> lstStock = _stockService.GetStockList(false, null);
            cboStock.DataSource = lstStock;
            cboStock.DisplayMember = "Name";
            // pkID is the value that the SelectedValue binding writes to the record's Stock_FK.
            cboStock.ValueMember = "pkID";
        }

        public InventoryCheck InventoryCheck
        {
            get { return _inventoryCheck; }
        }

        void cboStock_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Nothing is populated while no bound stock is selected.
            if (cboStock.SelectedItem != null && cboStock.SelectedItem.DataBoundItem != null)
            {
                Stock stock = cboStock.SelectedItem.DataBoundItem as Stock;
                stockCategories1.Populate(stock.pkID);
            }
        }

        private void InsertAllStockItem(bool autoSetPrice,int? StockCategoryID, bool includeOnlyMarkedItems)
        {
            // Keeps items of this stock, drops products flagged NoInventory, narrows to one
            // category only when an ID is given, and to items marked for checks only when
            // requested; with a null category and the flag off, just the first two conditions
            // apply.
            IList<StockItemView> stockItemList = _stockService.GetStockOnTheDate(p => p.Stock_FK == _inventoryCheck.Stock_FK && !(p.IsProduct && p.NoInventory) && (StockCategoryID == null || p.StockCategory_FK == StockCategoryID) && (!includeOnlyMarkedItems || p.InInventoryCheck), _inventoryCheck.CheckDate);
            EntityCollection<InventoryCheckItem> icItems = new EntityCollection<InventoryCheckItem>();
            int printOrder = 1;
            foreach (StockItemView si in stockItemList)
            {
                // Price fallback: average purchase price, then last purchase price if that is 0,
                // then, if still 0 and auto-pricing is on, the item's default sale price when one
                // exists.
                decimal averageCost = _stockService.GetAveragePurchasePriceOnTheDate(si.pkID, _inventoryCheck.CheckDate);
                if (averageCost == 0)
                {
                    averageCost = _stockService.GetLastPurchasePriceOnTheDate(si.pkID, _inventoryCheck.CheckDate);
                }
                InventoryCheckItem item = new InventoryCheckItem()
                {
                    Quantity = si.Quantity ?? 0,
                    NewQuantity = chkSetZeroQty.Checked?0: si.Quantity ?? 0,
                    StockItem_FK = si.pkID,
                    IsChanged = true,
                    UnitPrice = averageCost,
                    printOrder = printOrder++,
                };
                if (averageCost == 0 && autoSetPrice)
                {
                    StockItem stockItem = _stockService.GetStockItem(si.pkID, true);
                    if (stockItem.DefaultPrice != null)
                    {
                        item.UnitPrice = stockItem.DefaultPrice.SalePrice;
                    }
                }
                icItems.Add(item);
            }
            // Replaces any item collection the record already had.
            _inventoryCheck.InventoryCheckItem = icItems;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes pending control values into the record before its Stock_FK and date are
                // read.
                srcInventoryCheck.EndEdit();
                if (!_stockService.IsPossibleToDoInventoryChech(_inventoryCheck.Stock_FK))
                {
                    MessageBox.Show(InventoryCheckModule.InventoryCheckIsNotPossible, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // None keeps the dialog open so the user can change the stock.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                if (chkGenerateList.Checked)
                {
                    // A null category is passed when the all-categories option is on.
                    InsertAllStockItem(chkAutoSetPrices.Checked,
                        optAllCategories.IsChecked ? (int?)null : stockCategories1.SelectedCategoryID,
                        chkIncludeOnlyMarkedItems.Checked);
                }
                _inventoryCheck = _stockService.SaveInventoryCheck(_inventoryCheck);
                this.DialogResult = DialogResult.OK;
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is caught here; DialogResult stays unset, so the
                // dialog does not close with OK.
                MessageBox.Show(ex.Message);
            }
        }

        private void chkGenerateList_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The generation options are shown only while list generation is on.
            chkAutoSetPrices.Visible = chkGenerateList.Checked;
            chkSetZeroQty.Visible = chkGenerateList.Checked;
            chkIncludeOnlyMarkedItems.Visible = chkGenerateList.Checked;
        }

        private void chkAutoSetPrices_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }
    }
}
