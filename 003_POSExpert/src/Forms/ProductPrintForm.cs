/*
 * Lets the user build an editable list of products and print a product report for them. Rows come
 * from two places: typing an item number adds that item with quantity one, and the stock search
 * dialog, limited to products, adds the quantity chosen there. All rows sit in one list wrapped by
 * a binding list that is bound to the grid. New rows therefore appear at once, and edited print
 * quantities land in the same objects that printing and SelectedItems read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using CommonServiceLocator;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.DataService.ModelView;
using POS.DataService.Code;
using Microsoft.Reporting.WinForms;
using POS.Expert.Localization;

namespace POS.Expert.Forms
{
    public partial class ProductPrintForm : POSBaseForm
    {
        /// <summary>
        /// Backing store for the rows. SelectedItems returns this same list, so it reflects every
        /// row added through _data.
        /// </summary>
        List<StockItemPrintView> _items;
        /// <summary>
        /// Wraps _items. Adding through this wrapper, rather than to _items directly, raises change
        /// notifications so the bound grid refreshes.
        /// </summary>
        BindingList<StockItemPrintView> _data;
        StockItemSearchForm _searchForm = new StockItemSearchForm();
        IStockService _stockService;

        public ProductPrintForm()
        {
            
            InitializeComponent();
            this._items = new List<StockItemPrintView>();
            this._data = new BindingList<StockItemPrintView>(this._items);
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            
            InitControls();

            // The search form is filtered to items whose IsProduct is true. It is kept for the
            // life of this form, so each Browse click reopens the same dialog.
            _searchForm = new StockItemSearchForm(null, StockDocumentType.StockEntry, DateTime.Now, null, p => p.IsProduct == true);
            _searchForm.StockComboVisible = true;
            _searchForm.SimpleSelect = false;
            _searchForm.OnStockItemInserting += _searchForm_OnStockItemInserting;
        }

        

        /// <summary>
        /// Adds a new row for each insert from the search dialog, using the dialog's quantity. The
        /// other arguments are ignored, and an item inserted twice appears as two rows.
        /// </summary>
        void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQantity, decimal quantity,
          decimal? price, decimal vatRate, StockUnit selectedUnit)
        {
            this._data.Add(new StockItemPrintView(item, quantity));
        }

        public IList<StockItemPrintView> SelectedItems
        {
            get
            {
                return this._items;
            }
        }


        private void InitControls()
        {
            // The config flag picks which category column is bound: the full category name when
            // set, otherwise the plain name. Both columns use the same header.
            var isItemNoEmptyCategory = (bool)this._stockService.GetConfigValue(ConfigKey.IsItemNoEmptyCategory);
            grdStockItems.ReadOnly = false;
            // Only the print quantity column is editable; it takes decimals shown with two places.
            grdStockItems.Columns.AddRange(new GridViewDataColumn[]
            {        
                (!isItemNoEmptyCategory)?new GridViewTextBoxColumn("StockCategoryName"){                     
                    HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "Name"),
                    ReadOnly = true
                }:
                new GridViewTextBoxColumn("StockCategoryFullName"){                     
                    HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "Name"),
                    ReadOnly = true
                },
                new GridViewTextBoxColumn("ItemNo"){                     
                    HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ItemNo"),
                    ReadOnly = true
                },
                new GridViewTextBoxColumn("Name"){                     
                    HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Name"),
                    ReadOnly = true,
                }
                ,
                new GridViewDecimalColumn("PrintQuantity"){                     
                    HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata),"PrintQuantity"),
                    ReadOnly = false,
                    FormatString = "{0:N2}",
                    DecimalPlaces = 2,
                    ShowUpDownButtons = false,
                    DataType = typeof(decimal)
                }
            });           
           
            this.grdStockItems.DataSource = this._data;
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input does nothing. Otherwise the item is looked up by
            // number and either added with quantity one or reported as missing. The box is cleared
            // in both cases so the next number can be typed, and Enter triggers this because the
            // button is the form's accept button.
            var itemNo = txtItemNo.Text.Trim();
            if (itemNo.Length != 0)
            {
                var stockItem = this._stockService.GetStockItemByItemNo(null, itemNo, true);

                if (stockItem != null)
                { 
                    this._data.Add(new StockItemPrintView(stockItem, decimal.One));
                }
                else
                    MessageBox.Show(StockContentModule.StockItemNotExists, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                txtItemNo.Text = "";

            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            var products = new StringBuilder();

            // A fixed culture keeps the decimal separator as '.', so it cannot clash with the
            // comma that separates id from quantity.
            String culture = "en-US";

            string reppath;
            ReportViewForm f = new ReportViewForm();

            // The report path comes from configuration; a null or empty value shows an error
            // instead of opening the viewer.
            reppath = (string)_stockService.GetConfigValue(ConfigKey.Rpt_ProductPrice);

            if ((reppath != null) && (reppath.Length != 0))
            {
                var parameters = new List<ReportParameter>();
                foreach (var item in this._data)
                {
                    // Each row becomes "id,quantity;" with two decimals. For example, pkID 42 with
                    // quantity 1.5 gives "42,1.50;", and adding pkID 3 with quantity 2 gives
                    // "42,1.50;3,2.00;".
                    products.AppendFormat(new System.Globalization.CultureInfo(culture), "{0},{1:F2};", item.pkID, item.PrintQuantity);                   
                }

                parameters.Add(new ReportParameter("products", products.ToString()));
               
                // The whole string is passed as the single "products" parameter to the server
                // report, which is shown modally.
                f.InitalizeServerReport(reppath, parameters);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Report definition is missing: Rpt_ProductList", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            _searchForm.ShowDialog(this);
        }
    }
}
