using POS.DataService.Model;
using System;

namespace POS.Expert.Forms
{
    public partial class StockTransactionQueueChangeForm : Telerik.WinControls.UI.RadForm
    {
        private StockItem _sourceItem;

        public StockTransactionQueueChangeForm()
        {
            InitializeComponent();
        }

        private void CboSourceItem_OnSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshDestinationCombo();
        }

        private void RefreshDestinationCombo()
        {
            // Nur Artikel / Dienstleistungen gleicher Warengruppe anbieten (je nach optionaler Einstellung)
            if (_sourceItem != null)
            {
                // Non-products always pass, products only when they keep inventory. Candidates
                // must share the source's stock, and its category while the checkbox is checked.
                // With no source item the previous filter stays as it was.
                cboDestinationItem.StockFilter = (p =>
                    (!p.IsProduct || (p.IsProduct && !p.NoInventory))
                     && p.Stock.pkID == _sourceItem.Stock.pkID
                     && (p.StockCategory_FK == _sourceItem.StockCategory_FK || !chkSameCategory.Checked));
            }
        }

        /// <summary>
        /// Setter, um den zu ändernden Artikel ausserhalb setzen zu können
        /// </summary>
        public StockItem SourceStockItem
        {
            get
            {
                return _sourceItem;
            }
            set
            {
                _sourceItem = value;
                RefreshDestinationCombo();
                // Null clears the display instead of formatting it.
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

        /// <summary>
        /// Getter, um die ID des gewünschten Artikels auslesen zu können
        /// </summary>
        public int? DestinationStockItemID
        {
            get
            {
                // Null while nothing is picked, which keeps OK from closing the form.
                return (cboDestinationItem.SelectedStockItem == null) ? (int?)null : cboDestinationItem.SelectedStockItem.pkID;
            }
        }

        /// <summary>
        /// The OK button carries DialogResult.OK, so the form closes unless this handler resets it
        /// to None.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // If no source or destination item is set, keep the form open
            if (SourceStockItem == null || !DestinationStockItemID.HasValue)
                DialogResult = System.Windows.Forms.DialogResult.None;
        }

        private void chkSameCategory_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            RefreshDestinationCombo();
        }
    }
}
