/*
 * Shows a stock item picker and hands the chosen row back through SelectedStockItem with
 * DialogResult.OK. The constructor with arguments gets the stock service, stores the stock ID and
 * filter, builds the grid columns from two config flags, then loads saved layout preferences. On
 * Load, ReBind fetches the matching items and binds them to the grid through srcStock. The OK
 * button and a cell double-click share one handler, and closing the form saves the preferences
 * again.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.DataService.Code;
using Telerik.WinControls.UI;
using POS.Expert.Modules;

namespace POS.Expert.Forms {
    public partial class StockItemSearchForm2: RadForm {
        /// <summary>
        /// Set only by the constructor with arguments; InitGridColumns and ReBind both call it.
        /// </summary>
        private IStockService _stockService;


        /// <summary>
        /// Passed to GetStockItemList unchanged on every ReBind, together with _filter.
        /// </summary>
        private int? _stockID;
        private Expression<Func<StockItem, bool>> _filter;

        /// <summary>
        /// Builds only the designer controls; it sets no service, stock ID or filter.
        /// </summary>
        public StockItemSearchForm2() {
            InitializeComponent();
        }

        public StockItem SelectedStockItem { get; set; }

        public StockItemSearchForm2(int? stockID, Expression<Func<StockItem, bool>> filter) {
            InitializeComponent();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            _stockID = stockID;
            _filter = filter;

            // Columns are built before the saved preferences load, so the load sees the final
            // column set.
            InitGridColumns();

            var up = new UserPreference();
            up.LoadControlUserPreferences(this, null);
        }

        private void InitGridColumns() {
            // Each config value is cast directly to bool.
            var show_parent_category = (bool)_stockService.GetConfigValue(ConfigKey.StockItem_Search_show_parent_category);
            var print_with_eancode = (bool)_stockService.GetConfigValue(ConfigKey.StockItem_Search_print_with_eancode);

            grdStockContent.Columns.Clear();
            // The category column binds StockCategoryFullName when the flag is set, otherwise
            // StockCategoryName, under the same header. Price binds SalePrice or UnitPrice by the
            // second flag. Quantity shows up to four decimals, so 2.5 shows as "2.5" and 3 as "3".
            grdStockContent.Columns.AddRange(new GridViewDataColumn[] {
                new GridViewTextBoxColumn("ItemNo") { HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"), ReadOnly = true, Width = 90 },
                new GridViewTextBoxColumn("Name") { HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"), ReadOnly = true, Width = 250 },
                show_parent_category ? 
                    new GridViewTextBoxColumn("StockCategoryFullName") { HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"), ReadOnly = true, Width = 250 }:
                    new GridViewTextBoxColumn("StockCategoryName") { HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"), ReadOnly = true, Width = 250 },
                new GridViewTextBoxColumn("StockUnitName") { HeaderText = typeof(StockUnit.StockUnitMetadata).GetDisplayName("Name"), ReadOnly = true, Width = 50 },
               new GridViewDecimalColumn("Quantity") { HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Quantity"), FormatString = "{0:0.####}", ReadOnly = true, Width = 50 },
                new GridViewDecimalColumn(print_with_eancode ? "SalePrice" : "UnitPrice") { HeaderText = typeof(StockItem).GetDisplayName("AveragePrice"), FormatString = "{0:C}", ReadOnly = true, Width = 80 },
                new GridViewTextBoxColumn("Ean1") { HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Ean1"), ReadOnly = true, Width = 90 },
                new GridViewTextBoxColumn("Ean2") { HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Ean2"), ReadOnly = true, Width = 90  }
            });

            // Keeps the grid to the columns added above when data is bound.
            grdStockContent.AutoGenerateColumns = false;
            grdStockContent.EnableFiltering = true;
        }

        #region Reload Data
        /// <summary>
        /// Replaces the whole list on each call.
        /// </summary>
        public void ReBind() {
            IList<StockItem> allStocks = _stockService.GetStockItemList(_stockID, _filter);

            this.srcStock.DataSource = allStocks;
            this.grdStockContent.DataSource = this.srcStock;
        }
        #endregion

        private void cmdOK_Click(object sender, EventArgs e) {
            // With no current row nothing happens and the dialog stays open.
            if (grdStockContent.CurrentRow != null && grdStockContent.CurrentRow.DataBoundItem != null) {
                SelectedStockItem = (StockItem)grdStockContent.CurrentRow.DataBoundItem;
                DialogResult = DialogResult.OK;
            }
        }

        private void StockItemSearchForm_FormClosing(object sender, FormClosingEventArgs e) {
            var up = new UserPreference();
            up.SaveControlUserPreferences(this, null);
        }

        /// <summary>
        /// A double-click on any cell acts like pressing OK.
        /// </summary>
        private void grdStockContent_CellDoubleClick(object sender, GridViewCellEventArgs e) {
            cmdOK_Click(this, EventArgs.Empty);
        }

        private void StockItemSearchForm2_Load(object sender, EventArgs e) {
            this.ReBind();
        }


    }
}
