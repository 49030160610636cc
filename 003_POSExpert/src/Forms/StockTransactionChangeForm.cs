/*
 * Dialog for choosing a destination stock item and a quantity for a given source stock item.
 * Setting SourceStockItem fills the read-only source text and narrows the destination browser's
 * filter, and toggling the category checkbox re-applies that filter. Quantity is bound to its text
 * box, and the OK handler keeps the dialog open by resetting DialogResult to None on bad input.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using System.Linq.Expressions;
using Telerik.WinControls.Data;

namespace POS.Expert.Forms
{
    public partial class StockTransactionChangeForm : Telerik.WinControls.UI.RadForm
    {
        private StockItem _sourceItem;
        private decimal _qty;

        public StockTransactionChangeForm()
        {
            InitializeComponent();

            // Binding Text to Quantity lets typed values reach _qty without extra handlers.
            txtQuantity.DataBindings.Add("Text", this, "Quantity");


        }

        private void CboSourceItem_OnSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshDestinationCombo();
        }

        private void RefreshDestinationCombo()
        {

            // With no source item the previous filter is left as it was.
            if (_sourceItem != null)
            {
                // Keeps non-products and products that track inventory, in the source's stock, and
                // in the source's category only while chkSameCategory is checked.
                cboDestinationItem.StockFilter = p => (!p.IsProduct ||
                                                            (p.IsProduct && !p.NoInventory)) &&
                                                            p.Stock.pkID == _sourceItem.Stock.pkID &&
                                                            (p.StockCategory_FK == _sourceItem.StockCategory_FK || !chkSameCategory.Checked);
            }
        }

        public POS.DataService.Model.StockItem SourceStockItem
        {
            get { return _sourceItem; }
            set
            {
                _sourceItem = value;
                RefreshDestinationCombo();
                if (_sourceItem != null)
                {
                    txtSourceName.Text = string.Format("{0} - {1} - {2}", _sourceItem.ItemNo, _sourceItem.Ean1, _sourceItem.Name);
                }
                else
                {
                    txtSourceName.Text = "";
                }
            }
        }

        public decimal Quantity
        {
            get { return _qty; }
            set { _qty = value; }
        }

        public Nullable<int> DestinationStockItemID
        {
            get
            {
                // A null result makes cmdOK_Click reject the dialog.
                if (cboDestinationItem.SelectedStockItem == null)
                    return null;

                return cboDestinationItem.SelectedStockItem.pkID;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Example: source Quantity 10 and entered 12 sets the error and DialogResult None, so
            // the form stays open.
            if (SourceStockItem != null && (this.Quantity < 0 || this.Quantity > SourceStockItem.Quantity))
            {
                this.errorProvider1.SetError(txtQuantity, "Množství nemůže být nižšší než 0 nebo vyšší než je skladová zásaoba");
                this.DialogResult = DialogResult.None;
            }
            // Separate from the check above: a missing source, no destination, or zero quantity
            // also blocks closing, with no error shown.
            if (SourceStockItem == null ||
                !DestinationStockItemID.HasValue ||
                this.Quantity == 0)
                this.DialogResult = DialogResult.None;

        }

        private void chkSameCategory_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            RefreshDestinationCombo();
        }
    }
}
