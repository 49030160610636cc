/*
 * Loads one stock item through a stock service taken from the service locator and shows its
 * number, name, current quantity and unit in the header label. It then fills a read-only grid with
 * that item's transactions. Each transaction becomes an anonymous row holding the document date,
 * number, type name, quantity and prices. The grid's columns are added in code before the data
 * source is set, because the designer turns off automatic column generation.
 */
using System.Linq;
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Lists the stock movements of one stock item; quantities that lower the stock are shown
    /// negative.
    /// </summary>
    public partial class StockItemTransactionForm : RadForm
    {
        public StockItemTransactionForm(int stockItemID)
        {
            InitializeComponent();
            // The service is disposed when this block ends, and ToList runs the transaction query
            // inside the block, so the grid binds to rows that are already loaded.
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            {
                var item = stockService.GetStockItem(stockItemID);
                // The 0.#### format drops trailing zeros: a quantity of 12.5000 in unit kg shows
                // as "(12.5 kg)". When the item has no unit, nothing follows the number.
                lblStockItem.Text = string.Format("{0} {1} ({2:0.####} {3})", item.ItemNo, item.Name, item.Quantity, item.StockUnit != null ? item.StockUnit.Name : null);
                InitGridColumns();
                // The sign of the quantity follows the document type: 5 units on a document whose
                // type lowers stock show as -5, and on any other type as 5.
                grdTransactions.DataSource = stockService.GetStockItemTransactions(stockItemID).Select(p => new
                {
                    p.StockDocument.DocDate,
                    p.StockDocument.DocNo,
                    DocType = StockDocumentForm.GetDocTypeName(p.StockDocument.DocType),
                    Quantity = StockDocumentForm.LowersStock(p.StockDocument.DocType) ? -p.Quantity : p.Quantity,
                    p.UnitPrice,
                    p.TotalPrice
                }).ToList();
            }
        }

        private void InitGridColumns()
        {
            // Each column name must match a property of the anonymous row built in the
            // constructor, or the column stays empty. Headers come from the metadata display
            // names, except the document type, which has fixed text.
            grdTransactions.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewDateTimeColumn("DocDate") { HeaderText = typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DocDate"), FormatString = "{0:d}", Width = 80 },
                new GridViewTextBoxColumn("DocNo") { HeaderText = typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DocNo"), Width = 100 },
                new GridViewTextBoxColumn("DocType") { HeaderText = "Typ dokladu", Width = 120 },
                new GridViewDecimalColumn("Quantity") { HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("Quantity"), FormatString = "{0:0.####}", Width = 80 },
                new GridViewDecimalColumn("UnitPrice") { HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("UnitPrice"), FormatString = "{0:N2}", Width = 90 },
                new GridViewDecimalColumn("TotalPrice") { HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("TotalPrice"), FormatString = "{0:N2}", Width = 90 }
            });
        }
    }
}
