/*
 * Lets the user collect stock items, by typing an item number or picking them in a search dialog,
 * into a read-only grid, and then print price labels or barcodes for that list through a settings
 * dialog and a print preview. The grid is bound to a BindingList that wraps the same List the
 * print handlers read. Adding through the BindingList both refreshes the grid and fills the list
 * that gets printed. A single search dialog is created in the constructor and reused for every
 * search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using POS.DataService.Services;
using POS.DataService.Model;
using CommonServiceLocator;
using POS.DataService.Code;
using POS.Expert.Localization;
using POS.Expert.Properties;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    public partial class LabelPrintMultiSelectForm : POSBaseForm
    {
        /// <summary>
        /// Backing store for the collected items; SelectedItems returns it directly and both print
        /// handlers read it.
        /// </summary>
        List<StockItem> _items;
        /// <summary>
        /// Wraps _items. Items must be added here rather than to _items so the bound grid is
        /// notified of the change.
        /// </summary>
        BindingList<StockItem> _data;
        IStockService _stockService;
        /// <summary>
        /// Built once and kept, so its settings and event subscription carry over between searches.
        /// </summary>
        StockItemSearchForm _searchForm;
        
        
        public LabelPrintMultiSelectForm()
        {
            // Must run before InitControls, which adds columns to the grid this creates.
            InitializeComponent();
            _items = new List<StockItem>();
            _data = new BindingList<StockItem>(_items);
            // Resolved before InitControls, which reads a config value through it.
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            InitControls();
            _searchForm = new StockItemSearchForm(null,StockDocumentType.INPUT, DateTime.Today);
            _searchForm.OnStockItemInserting += new StockItemSearchForm.StockItemInserting(_searchForm_OnStockItemInserting);
            _searchForm.SimpleSelect = true;
        }

        /// <summary>
        /// The live list, not a copy. Nothing rejects duplicates, so the same item can appear more
        /// than once.
        /// </summary>
        public IList<StockItem> SelectedItems { get { return _items; } }

        private void InitControls()
        {
            // When AllowPLU is on, the category column binds to FullName instead of Name; the
            // header text is the same either way.
            Boolean usePLU = (Boolean)_stockService.GetConfigValue(ConfigKey.AllowPLU);
            this.grdStockItems.ReadOnly = true;

            // Quantity is shown with one decimal place, so 3 appears as "3.0".
            this.grdStockItems.Columns.AddRange(new GridViewDataColumn[] {
                (!usePLU)
                ?new GridViewTextBoxColumn("StockCategory.Name")
                {
                    HeaderText =typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),
                    ReadOnly=true
                }
                :new GridViewTextBoxColumn("StockCategory.FullName")
                {
                    HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),
                    ReadOnly = true
                },
                new GridViewTextBoxColumn("ItemNo")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),
                    ReadOnly=true
                },
                 new GridViewTextBoxColumn("Name")
                 {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),
                     ReadOnly = true
                 },
                new GridViewCheckBoxColumn("IsProduct")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("IsProduct"),
                    ReadOnly=true
                },
                new GridViewDecimalColumn("Quantity")
                {
                    HeaderText =typeof(StockItem.StockItemMetadata).GetDisplayName("Quantity"),
                    FormatString="{0:0.0}",
                    ReadOnly=true
                }
            });
            this.grdStockItems.DataSource = _data;
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is treated as empty: nothing is looked up and the box is left
            // as it is.
            String itemNo = this.txtItemNo.Text.Trim();
            if (itemNo.Length > 0)
            {
                StockItem item = _stockService.GetStockItemByItemNo(null,itemNo, true);
                if (item!=null)
                {
                    // The item is added even if it is already listed, so it will print twice.
                    _data.Add(item);
                }
                else
                {
                    MessageBox.Show(StockContentModule.StockItemNotExists,Resources.Information,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Cleared whether or not the lookup found an item. Because cmdInsert is the
                // AcceptButton, scanning or typing a number and pressing Enter adds items one
                // after another.
                this.txtItemNo.Text = "";
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        private void cmdPrintLabels_Click(object sender, EventArgs e)
        {
            LabelPrintForm form = new LabelPrintForm();
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Margins from the dialog are multiplied by 10 before use, so 1.5 becomes 15.
                Print.LabelsPrint labelsPrint = new Print.LabelsPrint(form.CountOfColumns, form.CountOfRows,
                    form.XMargin * 10, form.YMargin * 10, form.PrintName,
                    form.PrintOriginPrice, form.PrintQuantityPrice,form.PriceLevel,
                    form.PrintBorders,form.LabelsPerItem,form.LabelsToSkip);
                // Every collected item is printed, in the order it was added.
                labelsPrint.StockItems = _items;
                using (PrintPreviewDialog2 printPreviewDialog = new PrintPreviewDialog2())
                {
                    printPreviewDialog.Document = labelsPrint.Document;
                    printPreviewDialog.ShowDialog();
                }
            }
        }

        private void cmdBarCodePrint_Click(object sender, EventArgs e)
        {
            // Disposed at the end whatever the dialog result.
            BarCodePrintForm form = new BarCodePrintForm();
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var strItems = new List<Print.BarCodePrint.BarCodePrintItem>();
                foreach (StockItem item in _items)
                {
                    // Each item gets exactly one copy.
                    strItems.Add(new Print.BarCodePrint.BarCodePrintItem { stockItem = item, CountOfCopy = 1 }); 
                }

                // If the list is empty, no preview is shown.
                if (strItems.Count > 0)
                {
                    POS.Print.BarCodePrint barCodePrint = new Print.BarCodePrint(form.CountOfColumns, form.CountOfRows,
                        form.XMargin * 10, form.YMargin * 10, form.PrintName,
                        form.PrintCode, form.PrintPrice, form.PrintBorders, form.PrintPLU, form.ItemToPrint, form.LabelsToSkip);
                    barCodePrint.StockItems = strItems;
                    using (PrintPreviewDialog2 printPreviewDialog = new PrintPreviewDialog2())
                    {
                        printPreviewDialog.Document = barCodePrint.Document;
                        printPreviewDialog.ShowDialog();
                    }
                }
            }
            form.Dispose();
        }

        private void cmdStockSearch_Click(object sender, EventArgs e)
        {
            // Modal with this form as owner. Chosen items arrive through the OnStockItemInserting
            // handler, not through a return value.
            _searchForm.ShowDialog(this);
        }

        private void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQuantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit)
        {
            // Only the item is used; the quantity, price, VAT and unit reported by the search form
            // are ignored.
            _data.Add(item);
        }
    }

}
