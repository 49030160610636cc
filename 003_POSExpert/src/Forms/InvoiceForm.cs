/*
 * An invoice editing dialog. A constructor either builds a new Invoice, copies an existing one
 * (optionally as a credit note with negated quantities), or loads one by id, and then calls
 * DataBind. DataBind binds the header fields through srcInvoice and the items through _srcItems
 * into the grid. Items enter through the stock search dialog or the grid's new row, where
 * validating the item number fills in the name, unit, price and VAT. Every change to items
 * recomputes the VAT summary from _invoice.InvoiceItem, skipping Deleted items, and OK commits the
 * bound edits, saves through the stock service, reloads the invoice and processes the stock
 * transaction queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.Expert.Forms;
using POS.Expert.Controls;
using System.Collections;
using Telerik.WinControls.UI;
using System.ComponentModel;
using POS.DataService.Code;

namespace POS.Expert.Forms
{
    public partial class InvoiceForm : POSBaseForm
    {
        #region FIELDS

        /// <summary>
        /// The entity being edited; after a successful OK it is replaced by the saved copy reloaded
        /// from the service.
        /// </summary>
        private Invoice _invoice;
        /// <summary>
        /// Tax list loaded in DataBind and handed to the VAT summary control.
        /// </summary>
        private IList<Tax> _rates;
        /// <summary>
        /// Stock item found when the ItemNo cell is validated, held until UserAddedRow attaches it
        /// to the new invoice item; other cell validations reset it to null.
        /// </summary>
        private StockItem _currentStockItem;
        /// <summary>
        /// Created once per DataBind and reused each time the browse button opens it.
        /// </summary>
        private StockItemSearchForm _searchForm;
        private IStockService _stockService;
        private IOrderService _orderService;
        private ISystemService _sysService;
        private IProductionService _prodService;
        /// <summary>
        /// Grid data source, a separate list holding the invoice's non-deleted items, so additions
        /// must also reach _invoice.InvoiceItem or they are neither saved nor summed.
        /// </summary>
        private BindingList<InvoiceItem> _srcItems;
        /// <summary>
        /// Stock used for item-number lookups and as the search dialog's starting stock, read from
        /// config in DataBind.
        /// </summary>
        private int? _defaultStockID = null;

        #endregion FIELDS

        /// <summary>
        /// Builds only the controls; no services, invoice or bindings are set up, so the form is
        /// not usable for editing from here.
        /// </summary>
        protected InvoiceForm()
        {
            InitializeComponent();
        }

        public InvoiceForm(InvoiceType type)
        {
            InitializeComponent();
            // Services must exist before the initializer below, which reads the default department
            // from config, and before DataBind.
            Initialize();

            // New invoices default to today for invoice and VAT dates, a due date 14 days after
            // today, and cash payment.
            _invoice = new Invoice()
            {
                InvoiceDate = DateTime.Today,
                DueDate = DateTime.Today.AddDays(14),
                VatDate = DateTime.Today,
                InvoiceType = (int)type,
                paymentType = (int?)PaymentType.Cash,
                Department_FK = (int)_sysService.GetConfigValue(ConfigKey.DefaultDepartment_FK)
            };

            DataBind();
        }

        public InvoiceForm(int invoiceID, bool cloneInvoice = false, bool createCreditNote = false)
        {
            InitializeComponent();
            Initialize();

            // In the copy path the source invoice is only read; the new Invoice has no id and gets
            // today's dates rather than the source's.
            if (cloneInvoice)
            {
                Invoice inv = _stockService.GetInvoice(invoiceID);

                _invoice = new Invoice()
                {
                    Department_FK = inv.Department_FK,
                    InvoiceDate = DateTime.Today,
                    DueDate = DateTime.Today.AddDays(14),
                    VatDate = DateTime.Today,
                    InvoiceType = createCreditNote ? (int)InvoiceType.CreditNote : inv.InvoiceType,
                    paymentType = inv.paymentType
                };

                // A credit note points back to the source through both the key and the navigation
                // property; DataBind reads Invoice2.InvoiceNo for the window title.
                if (createCreditNote)
                {
                    _invoice.Invoice_FK = inv.pkID;
                    _invoice.Invoice2 = inv;
                }

                if (inv.Contact_FK != null)
                {
                    _invoice.Contact_FK = inv.Contact_FK;
                    // Called before DataBind, so the copied contact fields are already on the
                    // entity when srcInvoice is bound.
                    SetContact(inv.Contact);
                }

                // Only non-deleted lines are copied; for a credit note a quantity of 3 becomes -3
                // while the unit price stays positive.
                foreach (var item in inv.InvoiceItem.Where(p => !p.Deleted))
                {
                    InvoiceItem invItem = new InvoiceItem()
                    {
                        ItemText = item.ItemText,
                        Quantity = createCreditNote ? -item.Quantity : item.Quantity,
                        StockItem = item.StockItem,
                        StockItem_FK = item.StockItem_FK,
                        UnitPrice = item.UnitPrice,
                        VatRate = item.VatRate
                    };
                    _invoice.InvoiceItem.Add(invItem);
                }
            }
            else
            {
                _invoice = _stockService.GetInvoice(invoiceID);
            }
            DataBind();
        }

        public Invoice Invoice { get { return _invoice; } }

        /// <summary>
        /// Order matters here: columns are built before the grid gets its data source, and the
        /// ListChanged handler is hooked after the list exists so later edits refresh the summary.
        /// </summary>
        private void DataBind()
        {
            InitGridColumns();

            // invoice editor
            SetDataEntity(_invoice);
            _defaultStockID = (int?)_stockService.GetConfigValue(ConfigKey.DefaultStock);

            // Types without a case keep the title from the form's resources.
            switch ((InvoiceType)_invoice.InvoiceType)
            {
                case InvoiceType.OpenStockIssued:
                    Text = Localization.InvoiceModule.IssuedInvoice;
                    break;
                case InvoiceType.CreditNote:
                    Text = string.Format(Localization.InvoiceModule.IssuedCreditNote, _invoice.Invoice2.InvoiceNo);
                    break;
                case InvoiceType.ReceivedStock:
                    Text = Localization.InvoiceModule.RecievedInvoice;
                    break;
                case InvoiceType.Returns:
                    Text = Localization.InvoiceModule.ReturnedItems;
                    break;
                case InvoiceType.DeliveryNote:
                    Text = Localization.InvoiceModule.IssuedDeliveryNote;
                    break;
                default:
                    break;
            }

            _rates = _sysService.GetTaxes();
            vatSummary1.Taxes = _rates;

            srcInvoice.DataSource = _invoice;

            // Copies the non-deleted items into a new list; removing a row from the grid removes
            // it from this list only, which is why deletion relies on the Deleted flag.
            _srcItems = new BindingList<InvoiceItem>(_invoice.InvoiceItem.Where(p => !p.Deleted).ToList<InvoiceItem>());
            grdInvoiceItems.DataSource = _srcItems;


            // The combo is bound by SelectedValue to paymentType, so its ValueMember is the
            // integer key of the enumeration.
            cboPaymentType.DataSource = _sysService.GetEnumeration(EnumerationType.PaymentType, typeof(int), null);
            cboPaymentType.DisplayMember = "Value";
            cboPaymentType.ValueMember = "Key";

            // Issued, delivery-note and returns invoices search stock as outgoing documents; every
            // other type, including received stock and credit notes, searches as incoming.
            _searchForm = new StockItemSearchForm(
                _defaultStockID,
                _invoice.InvoiceType == (int)InvoiceType.OpenStockIssued || _invoice.InvoiceType == (int)InvoiceType.DeliveryNote || _invoice.InvoiceType == (int)InvoiceType.Returns ? StockDocumentType.InvoiceExit : StockDocumentType.InvoiceEntry,
                _invoice.InvoiceDate);

            _searchForm.StockComboVisible = true;
            _searchForm.OnStockItemInserting += _searchForm_OnStockItemInserting;

            _srcItems.ListChanged += srcItems_ListChanged;

            // Initial summary, since the ListChanged handler only fires on later changes.
            RefreshSummary();

            // OK is disabled once the invoice has an export date or either EET identifier, which
            // leaves such invoices view-only in this form.
            cmdOK.Enabled = _invoice.DateOfExport == null && _invoice.EETGuid == null && _invoice.EETCancelGuid == null;

            txtPlan.Visible = lblPlan.Visible = _invoice.InvoiceType == (int)InvoiceType.DeliveryNote;

            // Attached once per DataBind; the binding itself (OnValidation update, N0 format) is
            // created by the designer.
            txtPlan.DataBindings["Text"].Parse += new ConvertEventHandler(txtPlan_Parse);
        }

        /// <summary>
        /// Turns an empty plan box into null, so clearing the field stores no plan number.
        /// </summary>
        private void txtPlan_Parse(object sender, ConvertEventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                e.Value = null;
            }
        }

        /// <summary>
        /// Fires for adds, removals and item edits in _srcItems; the summary itself reads
        /// _invoice.InvoiceItem.
        /// </summary>
        void srcItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshSummary();
        }

        /// <summary>
        /// Handler for the stock search dialog's insert event. The stock item is reloaded through
        /// the service rather than using the dialog's instance; a price of 12.345 is stored as
        /// 12.35 and a null price as 0. The oldQuantity and selectedUnit arguments are not used.
        /// </summary>
        void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQuantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit)
        {
            InvoiceItem invoiceItem = new InvoiceItem();
            invoiceItem.StockItem = _stockService.GetStockItem(item.pkID, true);
            invoiceItem.StockItem_FK = item.pkID;
            invoiceItem.ItemText = item.Name;
            invoiceItem.Quantity = quantity;
            invoiceItem.UnitPrice = Math.Round(price ?? 0, 2, MidpointRounding.AwayFromZero);
            invoiceItem.VatRate = vatRate;

            // The item must go into both collections: the grid is bound to _srcItems, but
            // RefreshSummary, CheckStockItemsOnInvoice and the save read _invoice.InvoiceItem, so
            // it is added there first, before the grid's list change refreshes the summary.
            _invoice.InvoiceItem.Add(invoiceItem);
            _srcItems.Add(invoiceItem);
        }

        private void grdInvoiceItems_UserAddingRow(object sender, GridViewRowCancelEventArgs e)
        {

        }

        /// <summary>
        /// Resolves all four services from the service locator; every constructor but the protected
        /// one calls this before anything that touches a service.
        /// </summary>
        void Initialize()
        {
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _orderService = ServiceLocator.Current.GetInstance<IOrderService>();
            _prodService = ServiceLocator.Current.GetInstance<IProductionService>();
        }

        protected override string GetUserPreferenceType()
        {
            // The preference key is the invoice type's integer as text, so each invoice type keeps
            // its own preferences.
            return _invoice.InvoiceType.ToString();
        }

        #region GRID

        /// <summary>
        /// Column Name values are what CellValidating writes to ("Name", "StockUnit", "UnitPrice",
        /// "VatRate"), so renaming a column must be matched there. Quantity has no minimum so
        /// credit-note lines with negative quantities can be shown and edited, while both price
        /// columns stop at 0.
        /// </summary>
        private void InitGridColumns()
        {
            grdInvoiceItems.Columns.Clear();
            grdInvoiceItems.Columns.AddRange(
                new GridViewDataColumn[] {

                   new GridViewTextBoxColumn("StockItem.ItemNo")
                    {
                        Name = "ItemNo",
                        HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),
                        Width = 70
                    },
                    new GridViewTextBoxColumn("ItemText")
                    {
                        Name = "Name",
                        HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),
                        Width = 150
                    },
                     new GridViewDecimalColumn("Quantity")
                    {
                        Name = "Quantity",
                        DecimalPlaces = 2,
                        FormatString = "{0:0.00}",
                        HeaderText = typeof(InvoiceItem.InvoiceItemMetadata).GetDisplayName("Quantity"),
                        Width = 55,
                        ShowUpDownButtons = false
                    },
                    new GridViewTextBoxColumn("StockItem.StockUnit.Name")
                    {
                        ReadOnly = true,
                        Name = "StockUnit",
                        HeaderText = typeof(StockUnit.StockUnitMetadata).GetDisplayName("Name"),
                        Width = 40
                    },
                    new GridViewDecimalColumn("UnitPrice")
                    {
                        Name = "UnitPrice",
                        Minimum = 0,
                        DecimalPlaces = 2,
                        FormatString = "{0:C}",
                        HeaderText = typeof(InvoiceItem.InvoiceItemMetadata).GetDisplayName("UnitPrice"),
                        Width = 90,
                        ShowUpDownButtons = false
                    },
                    new GridViewDecimalColumn("VatRate")
                    {
                        Name = "VatRate",
                        DataType = typeof(decimal),
                        DecimalPlaces = 0,
                        FormatString = "{0:0}",
                        HeaderText = typeof(InvoiceItem.InvoiceItemMetadata).GetDisplayName("VatRate"),
                        Width = 40,
                        ShowUpDownButtons = false
                    },
                    new GridViewDecimalColumn("UnitPriceWithVat")
                    {
                        Name = "UnitPriceWithVat",
                        Minimum = 0,
                        DecimalPlaces = 2,
                        FormatString = "{0:C}",
                        HeaderText = typeof(InvoiceItem).GetDisplayName("UnitPriceWithVat"),
                        Width = 80,
                        ShowUpDownButtons = false
                    },
                    new GridViewDecimalColumn()
                    {
                        Expression = "UnitPrice * Quantity",
                        Name = "TotalPrice",
                        DataType = typeof(decimal),
                        DecimalPlaces = 2,
                        FormatString = "{0:C}",
                        ReadOnly = true,
                        HeaderText = typeof(InvoiceItem).GetDisplayName("TotalPrice"),
                        Width = 80,
                        ShowUpDownButtons = false
                    },
                    new GridViewDecimalColumn()
                    {
                        Expression = "UnitPriceWithVat * Quantity",
                        Name = "TotalPriceWithVat",
                        DataType = typeof(decimal),
                        DecimalPlaces = 2,
                        FormatString = "{0:C}",
                        ReadOnly = true,
                        HeaderText = typeof(InvoiceItem).GetDisplayName("TotalPrice"),
                        Width = 80,
                        ShowUpDownButtons = false
                    }
                });
            // The validating handler is attached here, so each call to this method adds another
            // subscription.
            grdInvoiceItems.EnableFiltering = false;
            grdInvoiceItems.CellValidating += new CellValidatingEventHandler(grdInvoiceItems_CellValidating);

        }

        /// <summary>
        /// Looks up the typed item number in the default stock. An unknown number shows a message
        /// and cancels validation, keeping the editor open. A known item fills the row only when
        /// the row has no bound item yet or refers to a different stock item, so re-validating the
        /// same item keeps prices the user has already changed.
        /// </summary>
        private void grdInvoiceItems_CellValidating(object sender, CellValidatingEventArgs e)
        {
            if (e.Column != null && e.Column.Name == "ItemNo")
            {
                if (e.Value != null)
                {
                    _currentStockItem = _stockService.GetStockItemByItemNo(_defaultStockID, e.Value.ToString(), false);
                    if (_currentStockItem == null)
                    {
                        MessageBox.Show(Localization.StockDocumentModule.StockItemNotExists, null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        e.Cancel = true;
                        return;
                    }

                    InvoiceItem invItem = e.Row.DataBoundItem as InvoiceItem;
                    if (invItem == null || invItem.StockItem_FK != _currentStockItem.pkID)
                    {
                        if (invItem != null)
                            invItem.StockItem_FK = _currentStockItem.pkID;

                        e.Row.Cells["Name"].Value = _currentStockItem.Name;
                        e.Row.Cells["StockUnit"].Value = _currentStockItem.StockUnit.Name;

                        // Received stock takes the unit price of the last entry transaction up to
                        // the invoice date, keeping whatever price is in the cell when there is
                        // none, and the VAT from the item's tax.
                        if (_invoice.InvoiceType == (int)InvoiceType.ReceivedStock)
                        {
                            StockTransaction tr = _stockService.GetLastTransaction(_invoice.InvoiceDate, _currentStockItem.pkID, StockDocumentType.Entry);
                            if (tr != null)
                            {
                                e.Row.Cells["UnitPrice"].Value = tr.UnitPrice;
                            }
                            e.Row.Cells["VatRate"].Value = _currentStockItem.Tax.Value;
                        }
                        else
                        {
                            // Sales with a chosen contact ask the service for that contact's price
                            // and VAT rate; without a contact the item's default sale price is
                            // used, or its average price when it has no default price. Both are
                            // rounded to 2 places away from zero, so 10.005 becomes 10.01.
                            if (_invoice.Contact_FK != null)
                            {
                                decimal vatRate;
                                decimal price = _stockService.GetSalePriceByContact(_invoice.Contact_FK.Value, _currentStockItem, null, out vatRate);
                                e.Row.Cells["UnitPrice"].Value = Math.Round(price, 2, MidpointRounding.AwayFromZero);
                                e.Row.Cells["VatRate"].Value = vatRate;
                            }
                            else
                            {
                                e.Row.Cells["UnitPrice"].Value = Math.Round((_currentStockItem.DefaultPrice != null ? _currentStockItem.DefaultPrice.SalePrice : _currentStockItem.AveragePrice), 2, MidpointRounding.AwayFromZero);
                                e.Row.Cells["VatRate"].Value = _currentStockItem.Tax.Value;
                            }
                        }
                    }
                }
                else
                {
                    // An emptied item number leaves the next added row without a stock item.
                    _currentStockItem = null;
                }
            }
            else if (e.RowIndex != -1)
            {
                // Validation of any other cell on a row whose index is not -1 drops the looked-up
                // item.
                _currentStockItem = null;
            }
        }

        #endregion

        /// <summary>
        /// The net amount per line is quantity times unit price, grouped by each line's VAT rate in
        /// the summary control; e.g. 2 × 50.00 at rate 21 adds 100.00 to the 21 group.
        /// </summary>
        private void RefreshSummary()
        {
            vatSummary1.SetData<InvoiceItem>(
                _invoice.InvoiceItem.Where(p => !p.Deleted),
                p => p.Quantity * p.UnitPrice,
                p => p.VatRate
            );
        }

        /// <summary>
        /// cmdOK closes the dialog with OK through its DialogResult, so every path that must keep
        /// the form open sets DialogResult back to None.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes pending edits from the bound header controls into _invoice before it is
                // checked and saved.
                srcInvoice.EndEdit();
                if (_invoice.InvoiceType == (int)InvoiceType.DeliveryNote)
                {
                    // A delivery note already linked to another invoice needs the user's
                    // confirmation before it is saved.
                    if (_invoice.Invoice_FK != null)
                    {
                        if (MessageBox.Show(Localization.InvoiceModule.DeliveryNoteUpdateConfirmation, Properties.Resources.Confirmation,
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            return;
                        }
                    }
                }

                _invoice.Modified = DateTime.Now;

                if (_invoice.InvoiceType == (int)InvoiceType.DeliveryNote)
                {
                    // Keeps only shortfalls on items flagged IsProduct. Yes creates production for
                    // those shortfalls and then saves, No saves without it, and Cancel returns to
                    // the form.
                    var nonSubItems = CheckStockItemsOnInvoice(_invoice).Where(p => p.Key.IsProduct);
                    if (nonSubItems.Count() > 0)
                    {
                        var res = MessageBox.Show(Localization.InvoiceModule.MissedStockQuestion, Properties.Resources.Confirmation, 
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (res == DialogResult.Cancel)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            return;
                        }
                        else if (res == DialogResult.Yes)
                        {
                            IProductionService service = ServiceLocator.Current.GetInstance<IProductionService>();
                            service.CreateProductionFromStockItems(nonSubItems, _invoice.InvoiceDate, _stockService);
                            service.Dispose();
                        }
                    }
                }

                _invoice = _stockService.SaveInvoice(_invoice);
                // Reloads by the new id so the form holds the stored state, including values the
                // service sets.
                _invoice = _stockService.GetInvoice(_invoice.pkID);
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                // A failed insert can leave an entity key on an invoice that never got an id;
                // clearing it returns the entity to its unsaved state for another attempt.
                if (_invoice.pkID == 0 && _invoice.EntityKey != null)
                {
                    // when invoice creation fails entity has to be set to original state
                    _invoice.EntityKey = null;
                }
            }

            // Runs in its own try after the save block, whether or not the save raised an error,
            // and an error here only shows a message.
            try
            {
                _stockService.ProcessTransactionQueue();
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Returns, for each stock item short on the invoice date, how much is missing. Lines are
        /// grouped by stock item and summed; e.g. two lines of 3 and 2 give 5, and if 4 are
        /// available the item maps to 1. Lines without a stock item and deleted lines are ignored,
        /// and an empty result means nothing is short.
        /// </summary>
        public IDictionary<StockItem, decimal> CheckStockItemsOnInvoice(Invoice invoice)
        {
            StockItem item;
            decimal invQuantity;
            decimal stockQuantity;
            Dictionary<StockItem, decimal> retList = new Dictionary<StockItem, decimal>();
            var grouped = from ii in invoice.InvoiceItem.Where(ii => !ii.Deleted && ii.StockItem_FK != null)
                          group ii by ii.StockItem_FK.Value into g
                          select g;
            foreach (var group in grouped)
            {
                invQuantity = group.Sum(p => p.Quantity);
                // The invoice's own stock document is passed so the service can take its existing
                // movements into account.
                stockQuantity = _stockService.CheckAvailableQuantity(group.Key, invoice.InvoiceDate, invQuantity, invoice.StockDocument_FK);
                if (stockQuantity < invQuantity)
                {
                    item = _stockService.GetStockItem(group.Key, true);
                    retList.Add(item, invQuantity - stockQuantity);
                }
            }
            return retList;
        }


        /// <summary>
        /// Closing is done by the button's Cancel DialogResult set in the designer.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {

        }

        private void cmdBrowseStock_Click(object sender, EventArgs e)
        {
            // Commits the header fields first so the dialog gets the current invoice date and
            // contact.
            srcInvoice.EndEdit();

            _searchForm.UpperBoundDate = _invoice.InvoiceDate;
            _searchForm.ContactID = _invoice.Contact_FK;
            // Chosen items come back through _searchForm_OnStockItemInserting while the dialog is
            // open.
            _searchForm.ShowDialog(this);
        }

        private void cmdSearchCustomer_Click(object sender, EventArgs ex)
        {
            // Outgoing documents, credit notes included, may pick any contact; other types are
            // limited to the supplier category.
            ContactSearchForm f = new ContactSearchForm(
                _invoice.InvoiceType == (int)InvoiceType.CreditNote || _invoice.InvoiceType == (int)InvoiceType.OpenStockIssued || _invoice.InvoiceType == (int)InvoiceType.DeliveryNote || _invoice.InvoiceType == (int)InvoiceType.Returns ? ContactCategory.All : ContactCategory.ImportantSupplier);
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                SetContact(f.SelectedContact);
            }
            f.Dispose();
        }

        /// <summary>
        /// Copies the contact's address and identifiers onto the invoice, replacing what was typed
        /// in those fields.
        /// </summary>
        private void SetContact(Contact contact)
        {
            _invoice.Contact_FK = contact.pkID;
            _invoice.FirstName = contact.FirstName;
            _invoice.LastName = contact.LastName;
            _invoice.CompanyName = contact.CompanyName;
            _invoice.Street = contact.Street;
            _invoice.City = contact.City;
            _invoice.Zip = contact.Zip;
            _invoice.RegistrationNo = contact.RegistrationNo;
            _invoice.VatNo = contact.VatNo;
            _invoice.BankAccountNo = contact.BankAccountNo;

            // Only delivery notes take the payment type from the contact, and only when it is set:
            // card stays card, local card payment becomes online, and invoice, unknown and any
            // other value become cash.
            if (_invoice.InvoiceType == (int)InvoiceType.DeliveryNote && contact.ProductionPaymentType != null)
            {
                switch ((ProductionPaymentType?)contact.ProductionPaymentType)
                {
                    case ProductionPaymentType.CreditCard:
                        _invoice.paymentType = (int)PaymentType.CreditCard;
                        break;
                    case ProductionPaymentType.Invoice:
                    case ProductionPaymentType.Unknown:
                        _invoice.paymentType = (int)PaymentType.Cash;
                        break;
                    case ProductionPaymentType.LocalCardPayment:
                        _invoice.paymentType = (int)PaymentType.Online;
                        break;
                    default:
                        _invoice.paymentType = (int)PaymentType.Cash;
                        break;
                }
            }
        }

        private void InvoiceForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// A row typed into the grid's new row is attached to the stock item found during ItemNo
        /// validation, or to none, then added to the invoice collection so it is saved and summed.
        /// </summary>
        private void grdInvoiceItems_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            if (e.Row != null && e.Row.DataBoundItem != null)
            {
                InvoiceItem invItem = e.Row.DataBoundItem as InvoiceItem;
                invItem.StockItem = _currentStockItem;
                invItem.StockItem_FK = _currentStockItem == null ? null : (int?)_currentStockItem.pkID;
                _invoice.InvoiceItem.Add(invItem);
                _currentStockItem = null;
            }
            RefreshSummary();
        }

        /// <summary>
        /// Marks every row passed in as Deleted instead of removing it from the invoice.
        /// </summary>
        private void grdInvoiceItems_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            foreach (GridViewRowInfo item in e.Rows)
			{
                ((InvoiceItem)item.DataBoundItem).Deleted = true;
			}
            
        }

        /// <summary>
        /// Items stay in _invoice.InvoiceItem with the Deleted flag set, so the save sees the flag
        /// and the summary, copying and stock checks all skip them.
        /// </summary>
        private void grdInvoiceItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo item in e.Rows)
            {
                ((InvoiceItem)item.DataBoundItem).Deleted = true;
            }
        }
    }
}
