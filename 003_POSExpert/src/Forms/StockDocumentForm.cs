/*
 * Builds or edits one stock document in a dialog: its header fields, plus a grid of item lines,
 * and saves it through the stock service. Each of the three constructors calls Initialize first,
 * because it resolves _stockService, creates the controls and fills the stock combos and grid
 * columns. Each then fills _document: a new one, a stored one loaded by ID or copied from it, or
 * one built from an order. DataBind then copies _document into the controls and into _items, the
 * list the grid edits. Lines are added through the item search dialog's insert event. OK copies
 * the controls back into _document, rebuilds its lines from _items, saves and then processes the
 * transaction queue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Properties;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Skladový doklad (příjemka, výdejka, převodka): header and lines; OK saves it through
    /// IStockService.SaveStockDocument, which changes the stock of its items. After OK, Document
    /// holds the saved document.
    /// </summary>
    public partial class StockDocumentForm : POSBaseForm
    {
        /// <summary>
        /// Set in Initialize; the constructors call the service before DataBind, so Initialize must
        /// run first.
        /// </summary>
        private IStockService _stockService;
        private StockDocument _document;
        /// <summary>
        /// Data source of the grid; additions and removals reach _document.StockTransaction only
        /// when OK rebuilds it from this list.
        /// </summary>
        private BindingList<StockTransaction> _items;
        /// <summary>
        /// Created on the first browse and then reused; later browses refresh only its stock and
        /// date, while the type and contact stay as they were when it was created.
        /// </summary>
        private StockItemSearchForm _searchForm;

        /// <summary>
        /// A new document of the type in the stock; for Standard the user picks receipt, release or
        /// transfer.
        /// </summary>
        public StockDocumentForm(StockDocumentType docType, int stockID)
        {
            Initialize();
            // Mapping Standard to Receipt gives the combo, which for new documents lists only
            // receipt, release and transfer, a value it contains.
            if (docType == StockDocumentType.Standard)
                docType = StockDocumentType.Receipt;
            // DocNo stays empty, so the title shows just the type name.
            _document = new StockDocument { DocType = (int)docType, Stock_FK = stockID, DocDate = DateTime.Today };
            DataBind(true);
        }

        /// <summary>
        /// Opens a stored document, or with clone a new copy of it dated today.
        /// </summary>
        public StockDocumentForm(int stockDocumentID, bool clone)
        {
            Initialize();
            // The loaded document is edited in place when not cloning.
            var source = _stockService.GetStockDocument(stockDocumentID);
            if (!clone)
            {
                _document = source;
            }
            else
            {
                // The copy leaves pkID at 0 and takes neither DocNo nor CustomDocNo, so saving it
                // stores a separate document, and DataBind skips SetDataEntity.
                _document = new StockDocument
                {
                    DocType = source.DocType,
                    Stock_FK = source.Stock_FK,
                    DestinationStock_FK = source.DestinationStock_FK,
                    Contact_FK = source.Contact_FK,
                    Note = source.Note,
                    DocDate = DateTime.Today
                };
                // Lines are rebuilt through NewLine in printOrder, so the source document's
                // transaction objects are never reused.
                foreach (var t in source.StockTransaction.OrderBy(p => p.printOrder))
                    _document.StockTransaction.Add(NewLine(t.StockItem, t.Quantity, t.UnitPrice, t.VatRate));
            }
            // A clone may change type and stock; an opened stored document gets both combos
            // disabled.
            DataBind(clone);
        }

        /// <summary>
        /// Příjem na středisko: a new receipt with the lines of the order, into the first stock of
        /// the order's destination department (the order's own stock when it has none).
        /// </summary>
        public StockDocumentForm(Order order)
        {
            Initialize();
            // Stays the order's own stock when it has no destination department, or when that
            // department has no stock.
            int stockID = order.Stock_FK;
            if (order.DestinationDepartment_FK.HasValue)
            {
                var stock = _stockService.GetStockList(false, order.DestinationDepartment_FK).FirstOrDefault();
                if (stock != null)
                    stockID = stock.pkID;
            }
            _document = new StockDocument
            {
                DocType = (int)StockDocumentType.Receipt,
                Stock_FK = stockID,
                Contact_FK = order.Contact_FK,
                CustomDocNo = order.CustomOrderNo,
                Note = order.Note,
                DocDate = DateTime.Today
            };
            // Deleted order items are skipped, and a confirmed quantity wins over the ordered one:
            // Quantity 10 with ConfirmedQuantity 8 gives a line of 8, and with ConfirmedQuantity
            // null gives 10.
            foreach (var item in order.OrderItem.Where(p => !p.Deleted))
                _document.StockTransaction.Add(NewLine(item.StockItem, item.ConfirmedQuantity ?? item.Quantity, item.UnitPrice, item.VatRate));
            // isNew is false, so the type stays Receipt and the stock combo is disabled;
            // cmdOK_Click maps items from another stock onto this one.
            DataBind(false);
        }

        /// <summary>
        /// After a successful OK this is the object returned by SaveStockDocument, not the one
        /// first built.
        /// </summary>
        public StockDocument Document
        {
            get { return _document; }
        }

        /// <summary>Release, transfer and release by the till lower the stock of their items; the other documents raise it.</summary>
        internal static bool LowersStock(int docType)
        {
            // Only these three types return true; SetDocTypeControls uses the result to label the
            // contact as customer or supplier.
            return docType == (int)StockDocumentType.Release || docType == (int)StockDocumentType.Transfer || docType == (int)StockDocumentType.ReleaseByPOS;
        }

        internal static string GetDocTypeName(int docType)
        {
            switch ((StockDocumentType)docType)
            {
                case StockDocumentType.Receipt:
                // Both receipt kinds share one label.
                case StockDocumentType.ReceiptFromSupplier:
                    return Localization.StockDocumentModule.Receipt;
                case StockDocumentType.Release:
                    return Localization.StockDocumentModule.Release;
                case StockDocumentType.Transfer:
                    return Localization.StockDocumentModule.Transfer;
                case StockDocumentType.InventoryCheck:
                    return Localization.StockDocumentModule.InventoryCheck;
                case StockDocumentType.ReleaseByPOS:
                    return Localization.StockDocumentModule.ReleaseByPOS;
                case StockDocumentType.InvoiceEntry:
                    return Localization.StockDocumentModule.ReceiptByInvoice;
                case StockDocumentType.InvoiceExit:
                    return Localization.StockDocumentModule.ReleaseByInvoice;
                default:
                    // A value not covered above shows the enum member name, or the plain number
                    // when the enum has no such member.
                    return ((StockDocumentType)docType).ToString();
            }
        }

        private static StockTransaction NewLine(StockItem item, decimal quantity, decimal unitPrice, decimal vatRate)
        {
            // Sets the navigation property and the key together; the grid's read-only columns bind
            // through StockItem, so a line must carry the item object, not just its key.
            return new StockTransaction { StockItem = item, StockItem_FK = item.pkID, Quantity = quantity, UnitPrice = unitPrice, VatRate = vatRate };
        }

        private void Initialize()
        {
            InitializeComponent();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            // The same stocks fill both combos, but the destination gets its own list copy so the
            // two BindingLists do not share one backing list.
            var stockList = _stockService.GetStockList(false);
            cboStock.DisplayMember = cboDestinationStock.DisplayMember = "Name";
            cboStock.ValueMember = cboDestinationStock.ValueMember = "pkID";
            cboStock.DataSource = new BindingList<Stock>(stockList);
            cboDestinationStock.DataSource = new BindingList<Stock>(stockList.ToList());

            // Only Quantity (three decimals) and UnitPrice (two decimals) can be edited, both with
            // a minimum of 0; item number, name, unit and VAT rate are shown through the StockItem
            // path.
            grdItems.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("StockItem.ItemNo") { HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"), ReadOnly = true, Width = 80 },
                new GridViewTextBoxColumn("StockItem.Name") { HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"), ReadOnly = true, Width = 250 },
                new GridViewDecimalColumn("Quantity") { HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("Quantity"), Minimum = 0, DecimalPlaces = 3, FormatString = "{0:0.###}", Width = 80, ShowUpDownButtons = false },
                new GridViewTextBoxColumn("StockItem.StockUnit.Name") { HeaderText = typeof(StockUnit.StockUnitMetadata).GetDisplayName("Name"), ReadOnly = true, Width = 50 },
                new GridViewDecimalColumn("UnitPrice") { HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("UnitPrice"), Minimum = 0, DecimalPlaces = 2, FormatString = "{0:N2}", Width = 90, ShowUpDownButtons = false },
                new GridViewDecimalColumn("VatRate") { HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("VatRate"), ReadOnly = true, FormatString = "{0:0}", Width = 50 }
            });
        }

        /// <param name="isNew">The type and stock can be chosen only for a document never stored.</param>
        private void DataBind(bool isNew)
        {
            var docType = (StockDocumentType)_document.DocType;
            // Only a new receipt, release or transfer can switch among those three; every other
            // case shows its single type with the combo disabled.
            if (isNew && (docType == StockDocumentType.Receipt || docType == StockDocumentType.Release || docType == StockDocumentType.Transfer))
            {
                foreach (var type in new[] { StockDocumentType.Receipt, StockDocumentType.Release, StockDocumentType.Transfer })
                    cboDocType.Items.Add(new RadListDataItem(GetDocTypeName((int)type)) { Value = type });
            }
            else
            {
                cboDocType.Items.Add(new RadListDataItem(GetDocTypeName(_document.DocType)) { Value = docType });
                cboDocType.Enabled = false;
            }
            // Setting the value raises SelectedIndexChanged; _document is already set, so the
            // handler updates the type-dependent controls.
            cboDocType.SelectedValue = docType;

            txtDocNo.Text = _document.DocNo;
            txtCustomDocNo.Text = _document.CustomDocNo;
            txtNote.Text = _document.Note;
            dtpDocDate.Value = _document.DocDate;
            cboStock.SelectedValue = _document.Stock_FK;
            if (_document.DestinationStock_FK.HasValue)
                cboDestinationStock.SelectedValue = _document.DestinationStock_FK;
            cboContact.SelectedContactID = _document.Contact_FK;

            // A new list in printOrder; grid edits change the same StockTransaction objects, but
            // added or removed rows change only _items.
            _items = new BindingList<StockTransaction>(_document.StockTransaction.OrderBy(p => p.printOrder).ToList());
            // The stock locks once the first line is added, and unlocks again if every line of a
            // new document is removed.
            _items.ListChanged += (s, e) => cboStock.Enabled = isNew && _items.Count == 0;
            grdItems.DataSource = _items;
            cboStock.Enabled = isNew && _items.Count == 0;
            SetDocTypeControls();

            if (_document.locked != null)
            {
                // A locked document is only shown.
                Text += " - " + Localization.StockDocumentModule.DocumentIsLocked;
                // Without OK and Browse nothing can be saved or added, and the read-only grid
                // blocks edits.
                cmdOK.Enabled = cmdBrowse.Enabled = false;
                grdItems.ReadOnly = true;
            }
            // Only stored documents (nonzero pkID) are handed to SetDataEntity; new and cloned
            // ones are not.
            if (_document.pkID != 0)
                SetDataEntity(_document);
        }

        private StockDocumentType SelectedDocType
        {
            // Throws if nothing is selected; the index-changed handler checks for null before
            // reaching this.
            get { return (StockDocumentType)cboDocType.SelectedValue; }
        }

        private void SetDocTypeControls()
        {
            // A transfer shows the destination stock instead of a contact.
            bool transfer = SelectedDocType == StockDocumentType.Transfer;
            lblDestinationStock.Visible = cboDestinationStock.Visible = transfer;
            lblContact.Visible = cboContact.Visible = !transfer;
            if (LowersStock((int)SelectedDocType))
            {
                lblContact.Text = Localization.StockDocumentModule.Subscriber;
                cboContact.ContactTypeFilter = ContactCategory.Customer;
            }
            else
            {
                lblContact.Text = Localization.StockDocumentModule.Supplier;
                cboContact.ContactTypeFilter = ContactCategory.Supplier;
            }
            // The title is the type name, followed by a space and the document number once one
            // exists.
            Text = GetDocTypeName((int)SelectedDocType) + (string.IsNullOrEmpty(_document.DocNo) ? "" : " " + _document.DocNo);
        }

        private void cboDocType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Skips events raised before _document exists or while nothing is selected.
            if (_document != null && cboDocType.SelectedValue != null)
                SetDocTypeControls();
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            // The cast assumes a stock is selected; Initialize fills the combo from the stock
            // list.
            int stockID = (int)cboStock.SelectedValue;
            if (_searchForm == null)
            {
                _searchForm = new StockItemSearchForm(stockID, SelectedDocType, dtpDocDate.Value, cboContact.SelectedContactID);
                _searchForm.OnStockItemInserting += _searchForm_OnStockItemInserting;
            }
            // Refreshed on every open so the dialog follows the current stock and document date.
            _searchForm.StockID = stockID;
            _searchForm.UpperBoundDate = dtpDocDate.Value;
            _searchForm.ShowDialog(this);
        }

        /// <summary>
        /// Handles insertion from the search dialog; oldQuantity and selectedUnit are ignored, and
        /// a missing price becomes 0.
        /// </summary>
        private void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQuantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit)
        {
            // Products kept without inventory have no stock to move.
            if (item.IsProduct && item.NoInventory)
            {
                MessageBox.Show(Localization.StockDocumentModule.ProductReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each item may appear once; a duplicate is rejected, not merged into the existing
            // line.
            if (_items.Any(p => p.StockItem_FK == item.pkID))
            {
                MessageBox.Show(Localization.StockDocumentModule.StockItemAlreadyExists, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Adding raises ListChanged, which disables the stock combo.
            _items.Add(NewLine(item, quantity, price ?? 0, vatRate));
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit into its StockTransaction before _items is read.
            grdItems.EndEdit();
            // Keeps the dialog open on every early return below; only a successful save sets OK.
            DialogResult = DialogResult.None;
            if (_items.Count == 0)
            {
                MessageBox.Show(Localization.StockDocumentModule.NoItemsEntered, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var stock = (Stock)cboStock.SelectedItem.DataBoundItem;
            Stock destination = null;
            if (SelectedDocType == StockDocumentType.Transfer)
            {
                destination = cboDestinationStock.SelectedItem != null ? (Stock)cboDestinationStock.SelectedItem.DataBoundItem : null;
                // Missing destination, or one equal to the source stock, shows the field's display
                // name followed by a question mark.
                if (destination == null || destination.pkID == stock.pkID)
                {
                    MessageBox.Show(typeof(StockDocument.StockDocumentMetadata).GetDisplayName("DestinationStock_FK") + "?", Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(Localization.StockDocumentModule.SaveTransferConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }

            _document.DocType = (int)SelectedDocType;
            _document.Stock_FK = stock.pkID;
            _document.Stock = stock;
            _document.Department_FK = stock.Department_FK;
            // The destination fields are cleared for every type except transfer, because
            // destination is set only in the transfer branch.
            _document.DestinationStock_FK = destination != null ? destination.pkID : (int?)null;
            _document.DestinationDepartment_FK = destination != null ? destination.Department_FK : (int?)null;
            _document.Stock1 = destination;
            _document.DocDate = dtpDocDate.Value.Date;
            _document.CustomDocNo = txtCustomDocNo.Text;
            _document.Note = txtNote.Text;
            // A transfer never keeps a contact, even if one was chosen earlier under another type.
            _document.Contact = destination == null ? cboContact.SelectedContact : null;
            _document.Contact_FK = _document.Contact != null ? _document.Contact.pkID : (int?)null;
            // Rebuilt from _items, so rows removed in the grid are dropped and the line order
            // follows the list.
            _document.StockTransaction.Clear();
            foreach (var line in _items)
            {
                // Lines taken over from another stock (an order's) move the same item of this stock.
                if (line.StockItem.Stock_FK != stock.pkID)
                {
                    // The returned item replaces the line's item, and the key is updated to match
                    // it.
                    line.StockItem = _stockService.GetOrCopyStockItem(line.StockItem, stock.pkID);
                    line.StockItem_FK = line.StockItem.pkID;
                }
                _document.StockTransaction.Add(line);
            }
            try
            {
                // On success _document becomes the returned object. A ValidationException leaves
                // the dialog open with _document holding the edited header and rebuilt lines, so
                // OK can be pressed again; other exceptions are not caught here.
                _document = _stockService.SaveStockDocument(_document);
                // Queued releases may now find the stock they wait for.
                _stockService.ProcessTransactionQueue();
                // Set last, so an exception from the queue step leaves the dialog open even though
                // the save already succeeded.
                DialogResult = DialogResult.OK;
            }
            catch (ValidationException ex)
            {
                MessageBox.Show(ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
