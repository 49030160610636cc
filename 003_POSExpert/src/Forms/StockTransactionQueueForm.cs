/*
 * The constructor copies a queued stock transaction into the editors, and the OK handler writes
 * the edited values back onto that same object, then saves it through a stock service resolved
 * from the service locator.
 */
using System;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Properties;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Edits the date and the quantity to process of a queued stock transaction and saves it on OK.
    /// Without an entry (null) only Storno does anything.
    /// </summary>
    public partial class StockTransactionQueueForm : RadForm
    {
        private StockTransactionQueue _item;

        public StockTransactionQueueForm(StockTransactionQueue item)
        {
            InitializeComponent();
            _item = item;
            if (_item == null)
            {
                // Disabling OK keeps cmdOK_Click from running with a null _item.
                cmdOK.Enabled = dtpDate.Enabled = txtQuantityToProcess.Enabled = false;
                return;
            }
            if (_item.StockItem != null)
                txtStockItem.Text = string.Format("{0} {1}", _item.StockItem.ItemNo, _item.StockItem.Name);
            dtpDate.Value = _item.Date;
            txtProcessedQuantity.Value = _item.ProcessedQuantity;
            // The processed quantity is the floor for the quantity to process. Math.Max keeps the
            // initial value within it: to process 3, processed 5 gives 5.
            txtQuantityToProcess.Minimum = _item.ProcessedQuantity;
            txtQuantityToProcess.Value = Math.Max(_item.QuantityToProcess, _item.ProcessedQuantity);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The item is changed in place, so if the save throws, it still holds the edited
            // values.
            _item.Date = dtpDate.Value;
            _item.QuantityToProcess = txtQuantityToProcess.Value;
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            {
                stockService.SaveStockTransactionQueueItem(_item);
            }
        }
    }
}
