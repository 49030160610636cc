/*
 * Shows one kind of invoice in a filterable grid and runs the actions on it from a toolbar:
 * create, edit, clone, credit note, print or PDF, e-mail, delete, batch invoicing, EET sending,
 * and export to three XML formats. The constructor sets the invoice type, resolves the services
 * and builds the grid columns. InitToolbar adds the buttons and date pickers and hides the buttons
 * that do not fit that type. RefreshInvoiceList reloads the grid from the stock service for the
 * current date range into a BindingSource that the other handlers read and update. The From/To
 * range is kept in two nullable fields that are also saved to and loaded from user preferences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using POS.DataService.Services;
using POS.DataService.Model;
using POS.DataService.ModelView;
using CommonServiceLocator;
using Telerik.WinControls.UI;
using System.Drawing;
using Telerik.WinControls;
using POS.DataService.Code;
using POS.Expert.Forms;
using POS.Expert.Localization;
using POS.Print;

namespace POS.Expert.Modules
{
    /// <summary>
    /// A grid module fixed to one InvoiceType for its whole life. Every query, column set and
    /// toolbar layout depends on that value.
    /// </summary>
    public class InvoiceModule : ModuleBase
    {
        
        /// <summary>
        /// Service instances resolved once in the constructor and shared by all handlers. Some
        /// handlers still resolve their own instances from the locator and dispose them.
        /// </summary>
        protected IStockService _stockService;
        protected ISystemService _sysService;
        protected IPOSService _posService;
        protected IAccountService _accService;
        /// <summary>
        /// The list bound to the grid. It stays null until RefreshInvoiceList first runs.
        /// NewItem_Click and CloneItem_Click call Add on it and OpenItem_Click indexes into it, so
        /// they rely on a refresh having happened first.
        /// </summary>
        BindingSource _data;
        /// <summary>
        /// Lower bound of the date filter. Null until InitToolbar sets a default or
        /// LoadCustomUserPreferences reads a saved value.
        /// </summary>
        protected DateTime? _dFrom;
        /// <summary>
        /// Upper bound of the date filter, kept as a date only. RefreshInvoiceList widens it to the
        /// last second of that day before it queries.
        /// </summary>
        protected DateTime? _dTo;
        /// <summary>
        /// The invoice type that this instance lists. It also chooses the extra grid columns, the
        /// hidden toolbar buttons, and the type of new invoices.
        /// </summary>
        protected POS.DataService.Services.InvoiceType _invoiceTypeFilter;

        private System.ComponentModel.IContainer components;
        private RadGridView grdInvoice;

        /// <summary>
        /// The order of calls matters here. InitializeComponent must run before InitGridColumns,
        /// which adds columns to the grid it creates. _invoiceTypeFilter must be set before
        /// InitGridColumns, which reads it to decide on the EET columns.
        /// </summary>
        public InvoiceModule(POS.DataService.Services.InvoiceType invoiceTypeFilter)
            : base()
        {
            InitializeComponent();
            this._invoiceTypeFilter = invoiceTypeFilter;
            // All four services come from the common service locator, so whatever the application
            // registered for these interfaces is used here.
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();
            _accService = ServiceLocator.Current.GetInstance<IAccountService>();
            InitGridColumns();
            
        }

        /// <summary>
        /// Runs the base refresh first and then reloads the grid. The batch, delete and EET
        /// handlers call this after they change data, so the grid shows the stored state.
        /// </summary>
        public override void RefreshModule()
        {
            base.RefreshModule();
            RefreshInvoiceList();
        }

        /// <summary>
        /// Hands the invoice grid to the base module so the shared Excel export works on these
        /// rows.
        /// </summary>
        public override RadGridView ExcelExportGrid
        {
            get
            {
                return this.grdInvoice;
            }
        }

        /// <summary>
        /// Defines the grid columns by hand. Each column binds by property name to the Invoice
        /// rows. Header texts come from the display names on the metadata classes, so they follow
        /// the localization.
        /// </summary>
        private void InitGridColumns()
        {
            GridViewColumnCollection invoiceGridCols = this.grdInvoice.Columns;

            // Every column starts 50 wide. Money totals show two decimals ({0:N2}) and the rounded
            // total shows none ({0:N0}): a rounded total of 1234.00 displays as "1,234" in an
            // English culture. "Contact.CustomerNo" is a nested path into the related contact.
            invoiceGridCols.AddRange(new GridViewDataColumn[]{
                new GridViewDateTimeColumn("InvoiceDate") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice.InvoiceMetadata), "InvoiceDate") },
                new GridViewTextBoxColumn("InvoiceNo") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice.InvoiceMetadata), "InvoiceNo" )},
                new GridViewDateTimeColumn("DueDate") { FormatString = "{0:d}", Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice.InvoiceMetadata), "DueDate")},
                new GridViewTextBoxColumn("VatDate") { FormatString = "{0:d}", Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice.InvoiceMetadata), "VatDate")},
                new GridViewDecimalColumn("TotalAmount") { FormatString = "{0:N2}", Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice), "TotalAmount") },
                new GridViewDecimalColumn("TotalVat") { FormatString = "{0:N2}", Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice), "TotalVat") },
                new GridViewDecimalColumn("TotalAmountWithVat") { FormatString = "{0:N2}", Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice), "TotalAmountWithVat") },
                new GridViewDecimalColumn("TotalRoundedAmountWithVat") { FormatString = "{0:N0}",Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Invoice), "TotalRoundedAmountWithVat") },  
                new GridViewTextBoxColumn("Contact.CustomerNo") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "CustomerNo" )},
                new GridViewTextBoxColumn("CompanyName") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "CompanyName" )},
                new GridViewTextBoxColumn("FirstName") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "FirstName" )},
                new GridViewTextBoxColumn("LastName") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "LastName" )},
               new GridViewTextBoxColumn("RegistrationNo") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "RegistrationNo" )},
                new GridViewTextBoxColumn("VatNo") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "VatNo" )}
                });

            // The EET receipt code and the pending-send flag are shown only for Issued, Delivered
            // and CreditNote lists. Estimated lists do not get these two columns.
            if (_invoiceTypeFilter == POS.DataService.Services.InvoiceType.Issued
                || _invoiceTypeFilter == POS.DataService.Services.InvoiceType.Delivered
                || _invoiceTypeFilter == POS.DataService.Services.InvoiceType.CreditNote)
            {
                invoiceGridCols.AddRange(new GridViewDataColumn[]{
                     new GridViewTextBoxColumn("EETFIK") { Width = 230, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "FIK") },
                     new GridViewCheckBoxColumn("ToSendEET") { Width = 20, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "ToSendEET") }
                });
            }
    

            // MultiSelect lets print, PDF, mail and delete work on several rows. Turning off
            // auto-generation keeps only the columns defined above, even though the bound Invoice
            // has more properties. ReadOnly makes a double click open the edit form instead of an
            // in-cell editor.
            grdInvoice.MultiSelect = true;
            grdInvoice.AutoGenerateColumns = false;
            grdInvoice.EnableFiltering = true;
            grdInvoice.ReadOnly = true;
            grdInvoice.CellDoubleClick += new GridViewCellEventHandler(grdInvoice_CellDoubleClick);

        }

        /// <summary>
        /// A double click goes through the same handler as the Open button, including its
        /// permission check.
        /// </summary>
        private void grdInvoice_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            this.OpenItem_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the whole toolbar for this module: fixed command buttons, two date pickers bound
        /// to the filter fields, and the Click wiring. It then hides buttons that do not apply to
        /// the current invoice type.
        /// </summary>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            RadDateTimePickerElement dtDateFromPicker = new RadDateTimePickerElement()
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new System.Drawing.Size(100, 0)
            };
            RadDateTimePickerElement dtDateToPicker = new RadDateTimePickerElement()
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new System.Drawing.Size(100, 0)
            };

            // If either bound is missing, both are reset. The From bound becomes one month before
            // today and the To bound becomes seven days after today. So one saved bound on its own
            // is not kept.
            if (!_dFrom.HasValue || !_dTo.HasValue)
            {
                _dFrom = DateTime.Today.AddMonths(-1);
                _dTo = DateTime.Today.AddDays(7);
            }

  

            // The pickers are set before their ValueChanged handlers are attached. This initial
            // assignment therefore does not trigger a refresh.
            dtDateFromPicker.Value = _dFrom.Value;
            dtDateToPicker.Value = _dTo.Value;
            // Each change of a picker writes the new value to its field and reloads the grid at
            // once.
            dtDateFromPicker.ValueChanged += new EventHandler(DateFrom_ValueChanged);
            dtDateToPicker.ValueChanged += new EventHandler(DateTo_ValueChanged);
            CommandBarHostItem fromItem = new CommandBarHostItem() { HostedItem = dtDateFromPicker };
            CommandBarHostItem toItem = new CommandBarHostItem() { HostedItem = dtDateToPicker };

            // Items are found later by these Name strings through toolBar.Items["..."]. A renamed
            // button must be renamed in the lookups below too, or that lookup fails. The two
            // picker hosts sit between Delete and the export buttons.
            toolBar.Items.AddRange(new RadCommandBarBaseItem[]
            {
                new CommandBarButton { Name = "NewItem", Text = POS.Expert.Localization.InvoiceModule.NewItem, ToolTipText = POS.Expert.Localization.InvoiceModule.NewItemTooltip, Image = POS.Expert.Properties.Resources.General_NewRecord },
                new CommandBarButton { Name = "OpenItem", Text = POS.Expert.Localization.InvoiceModule.OpenItem, ToolTipText = POS.Expert.Localization.InvoiceModule.OpenItemTooltip, Image = POS.Expert.Properties.Resources.General_EditRecord },
                new CommandBarButton { Name = "CloneItem", Text = POS.Expert.Localization.InvoiceModule.CloneItem, ToolTipText = POS.Expert.Localization.InvoiceModule.CloneItemTooltip, Image = POS.Expert.Properties.Resources.General_CopyRecord },
                new CommandBarButton { Name = "NewCreditNote", Text = POS.Expert.Localization.InvoiceModule.NewCreditNote, ToolTipText = POS.Expert.Localization.InvoiceModule.NewCreditNoteToolTip, Image = POS.Expert.Properties.Resources.Invoice_CreditNote },
                new CommandBarButton { Name = "PrintItem", Text = POS.Expert.Localization.InvoiceModule.PrintItem, ToolTipText = POS.Expert.Localization.InvoiceModule.PrintItemTooltip, Image = POS.Expert.Properties.Resources.General_Print },
                new CommandBarButton { Name = "PrintPdfItem", Text = POS.Expert.Localization.InvoiceModule.ExportToPdf, ToolTipText = POS.Expert.Localization.InvoiceModule.ExportToPdfTooltip, Image = POS.Expert.Properties.Resources.PDF },
                new CommandBarButton { Name = "SendByMail", Text = POS.Expert.Localization.InvoiceModule.SendByMail, ToolTipText = POS.Expert.Localization.InvoiceModule.SendByMailTooltip, Image = POS.Expert.Properties.Resources.General_Email },
                new CommandBarButton { Name = "BatchInvoicing", Text = POS.Expert.Localization.InvoiceModule.BatchInvoicing, ToolTipText = POS.Expert.Localization.InvoiceModule.BatchInvoicingTooltip, Image = POS.Expert.Properties.Resources.Invoice_FromBills },
                new CommandBarButton { Name = "BatchInvoicing2", Text = POS.Expert.Localization.InvoiceModule.BatchInvoicing2, ToolTipText = POS.Expert.Localization.InvoiceModule.BatchInvoicing2Tooltip, Image = POS.Expert.Properties.Resources.Invoice_FromDeliveryList },
                new CommandBarButton { Name = "DeleteItem", Text = POS.Expert.Localization.InvoiceModule.DeleteItem,  ToolTipText = POS.Expert.Localization.InvoiceModule.DeleteItemTooltip, Image = POS.Expert.Properties.Resources.General_DeleteRecord },
                fromItem, toItem,
                new CommandBarButton { Name = "ExportToPohoda", Text = POS.Expert.Localization.InvoiceModule.ExportPohoda,  ToolTipText = POS.Expert.Localization.InvoiceModule.ExportPohodaTooltip, Image = POS.Expert.Properties.Resources.PohodaExport },
                new CommandBarButton { Name = "ExportToISDOC", Text = POS.Expert.Localization.InvoiceModule.ExportISDOC,  ToolTipText = POS.Expert.Localization.InvoiceModule.ExportISDOC, Image = POS.Expert.Properties.Resources.ISDOCExport },
                  new CommandBarButton { Name = "ExportToMoneyS3", Text = POS.Expert.Localization.InvoiceModule.ExportMoneyS3,  ToolTipText = POS.Expert.Localization.InvoiceModule.ExportMoneyS3, Image = POS.Expert.Properties.Resources.MoneyS3 },
                new CommandBarButton { Name = "EET", Text = "EET", ToolTipText = "EET", Image =POS.Expert.Properties.Resources.eet }

            });

            // Only visibility changes here. Click handlers are attached to every button further
            // down, hidden or not. Issued, and any type not listed in this switch, keeps every
            // button visible.
            switch (_invoiceTypeFilter)
            {
                // Estimated invoices keep New, Open, Clone, Print, PDF, Mail and Delete. Credit
                // notes, both batch modes, the three exports and EET are hidden.
                case POS.DataService.Services.InvoiceType.Estimated:
                    toolBar.Items["NewCreditNote"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["BatchInvoicing"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["BatchInvoicing2"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToPohoda"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToISDOC"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToMoneyS3"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["EET"].Visibility = ElementVisibility.Hidden;
                    break;
                // Credit notes cannot be created, cloned or batch-created from this list, and the
                // exports are hidden. EET stays visible.
                case POS.DataService.Services.InvoiceType.CreditNote:
                    toolBar.Items["NewCreditNote"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["NewItem"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["CloneItem"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["BatchInvoicing"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["BatchInvoicing2"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToPohoda"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToISDOC"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToMoneyS3"].Visibility = ElementVisibility.Hidden;
                    break;
                // Delivered invoices keep New and EET. Clone, credit note, batch and export
                // buttons are hidden.
                case POS.DataService.Services.InvoiceType.Delivered:
                    toolBar.Items["NewCreditNote"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["CloneItem"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["BatchInvoicing"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["BatchInvoicing2"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToPohoda"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToISDOC"].Visibility = ElementVisibility.Hidden;
                    toolBar.Items["ExportToMoneyS3"].Visibility = ElementVisibility.Hidden;
                    break;
                case POS.DataService.Services.InvoiceType.Issued:
                    break;

            }

            // Wires every button to its handler by Name. This runs after the visibility switch, so
            // the order between the two does not matter.
            toolBar.Items["NewItem"].Click += new EventHandler(this.NewItem_Click);
            toolBar.Items["OpenItem"].Click += new EventHandler(this.OpenItem_Click);
            toolBar.Items["CloneItem"].Click += new EventHandler(this.CloneItem_Click);
            toolBar.Items["NewCreditNote"].Click += new EventHandler(this.NewCreditNoteItem_Click);
            toolBar.Items["PrintItem"].Click += new EventHandler(this.PrintItem_Click);
            toolBar.Items["PrintPdfItem"].Click += new EventHandler(this.PrintPdfItem_Click);
            toolBar.Items["SendByMail"].Click += new EventHandler(this.SendByMailItem_Click);
            toolBar.Items["DeleteItem"].Click += new EventHandler(this.DeleteItem_Click);
            toolBar.Items["BatchInvoicing"].Click += new EventHandler(this.BatchInvoicing_Click);
            toolBar.Items["BatchInvoicing2"].Click += new EventHandler(this.BatchInvoicing2_Click);

            toolBar.Items["ExportToPohoda"].Click += new EventHandler(this.ExportToPohoda_Click);
            toolBar.Items["ExportToISDOC"].Click += new EventHandler(this.ExportToISDOC_Click);
            toolBar.Items["ExportToMoneyS3"].Click += new EventHandler(this.ExportToMoneyS3_Click);

            toolBar.Items["EET"].Click += new EventHandler(this.SendToEET_Click);

        }

        /// <summary>
        /// Stores the new upper bound and reloads the grid at once. No check is made that it is
        /// after the lower bound.
        /// </summary>
        void DateTo_ValueChanged(object sender, EventArgs e)
        {
            this._dTo = ((RadDateTimePickerElement)sender).Value;
            this.RefreshInvoiceList();
        }

        /// <summary>
        /// Stores the new lower bound and reloads the grid at once.
        /// </summary>
        void DateFrom_ValueChanged(object sender, EventArgs e)
        {
            this._dFrom = ((RadDateTimePickerElement)sender).Value;
            this.RefreshInvoiceList();
        }

        /// <summary>
        /// Replaces the grid's data source with a fresh query result for the current type and date
        /// range.
        /// </summary>
        private void RefreshInvoiceList()
        {
            // The grid is unbound before the old BindingSource is disposed. This way the grid
            // never points at a disposed source.
            grdInvoice.DataSource = null;
            if (_data != null)
            { 
                _data.Dispose(); 
            }
            // The To date is widened to 23:59:59 of its own day. For example, a To value of any
            // day at 15:30 becomes .Date (00:00), then +1 day, then −1 second, which is 23:59:59
            // of that day, so all of that day is included. A null To is passed as null, and the
            // last argument is always null.
            _data = new BindingSource(_stockService.GetInvoiceList(this._invoiceTypeFilter, this._dFrom, this._dTo.HasValue ? this._dTo.Value.Date.AddDays(1).AddSeconds(-1) : new DateTime?(), null), null);
            grdInvoice.DataSource = _data;
        }

        /// <summary>
        /// Opens an empty edit form for the module's invoice type. If the form returns OK, the
        /// saved invoice is added to the list and selected, without a full reload.
        /// </summary>
        private void NewItem_Click(object sender, EventArgs e)
        {
            # region CheckPermission
            // Needs Modification rights. Without them an information box is shown and nothing else
            // happens.
            if (!CheckPermission(POS.Security.AccessRight.Modification))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            #endregion

            InvoiceForm editForm = new InvoiceForm(this._invoiceTypeFilter);
            // Only an OK result changes the list. A cancelled form is disposed without touching
            // the grid.
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                this.grdInvoice.BeginUpdate();
                // BeginUpdate/EndUpdate hold grid redraws while the row is added. Add returns the
                // new index, and setting Position moves the current row to it.
                int pos = _data.Add(editForm.Invoice);
                this.grdInvoice.EndUpdate();
                _data.Position = pos;
            }
            editForm.Dispose();
        }

        /// <summary>
        /// Opens the current row's invoice for editing by its pkID. On OK it puts the returned
        /// instance in place of the old one in the list.
        /// </summary>
        private void OpenItem_Click(object sender, EventArgs e)
        {
            # region CheckPermission
            if (!CheckPermission(POS.Security.AccessRight.Modification))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            #endregion

            // Nothing happens if no row is current or the row is not bound to an item.
            if (this.grdInvoice.CurrentRow != null)
            {
                Invoice item = (Invoice)this.grdInvoice.CurrentRow.DataBoundItem;
                if (item != null)
                {   
                    InvoiceForm editForm = new InvoiceForm(item.pkID, false, false);
                    if (editForm.ShowDialog(this) == DialogResult.OK)
                    {
                        // The edited invoice takes the old row's index, so the row stays in place
                        // and shows the new values without a reload.
                        this._data[this._data.IndexOf(item)] = editForm.Invoice;
                    }
                    editForm.Dispose();
                }
    
            }

        }

        /// <summary>
        /// Starts a credit note from the current row. Only a row whose invoice type is Issued is
        /// accepted; any other type gets an information message.
        /// </summary>
        private void NewCreditNoteItem_Click(object sender, EventArgs e)
        {
            # region CheckPermission
            if (!CheckPermission(POS.Security.AccessRight.Modification))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            #endregion

            // CurrentRow is checked for null before it is dereferenced.
            Invoice item = this.grdInvoice.CurrentRow != null ? (Invoice)this.grdInvoice.CurrentRow.DataBoundItem : null;

             if(item != null)
             {
                // InvoiceType is stored as a byte, so the enum is cast to byte for the comparison.
                if (item.InvoiceType == (byte)DataService.Services.InvoiceType.Issued)
                {
                    // The two true flags are passed to InvoiceForm for the credit-note case, where
                    // Clone passes (true, false) and Open passes (false, false).
                    InvoiceForm editForm = new InvoiceForm(item.pkID, true, true);
                    // The dialog result is ignored and the list is not updated. A credit note
                    // saved here shows up only after the next refresh, and only in a module that
                    // lists credit notes.
                    editForm.ShowDialog(this);
                    editForm.Dispose();
                }
                else
                {
                    MessageBox.Show(POS.Expert.Localization.InvoiceModule.IssuedInvioiceMustBeSelected, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        /// <summary>
        /// Opens the current invoice as a copy (flags true, false). If the form returns OK, the new
        /// invoice is added to this list and selected, as NewItem_Click does.
        /// </summary>
        private void CloneItem_Click(object sender, EventArgs e)
        {
            # region CheckPermission
            if (!CheckPermission(POS.Security.AccessRight.Modification))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            #endregion

            Invoice item = this.grdInvoice.CurrentRow != null ? (Invoice)this.grdInvoice.CurrentRow.DataBoundItem : null;
       
          
            // Without a current bound row the handler does nothing.
            if (item != null)
            {  InvoiceForm editForm = new InvoiceForm(item.pkID, true, false);
               if (editForm.ShowDialog(this) == DialogResult.OK)
               {
                   this.grdInvoice.BeginUpdate();
                   int pos = _data.Add(editForm.Invoice);
                   this.grdInvoice.EndUpdate();
                   _data.Position = pos;
               }
               editForm.Dispose();
            }

        }

        /// <summary>
        /// Prints without a file name, so the selected invoices are shown in the report viewer
        /// window.
        /// </summary>
        private void PrintItem_Click(object sender, EventArgs e)
        {
            ShowOrSaveSelectedInvoices(null);
        }

        /// <summary>
        /// Asks for a target .pdf path and renders the selected invoices into that one file.
        /// </summary>
        private void PrintPdfItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "PDF Soubor (*.pdf)|*.pdf";
            // Because of short-circuit evaluation, the save dialog is shown only when at least one
            // row is selected.
            if (this.grdInvoice.SelectedRows.Count > 0 && save.ShowDialog() == DialogResult.OK)
            {
                ShowOrSaveSelectedInvoices(save.FileName);
            }
            save.Dispose();
        }
        /// <summary>
        /// Pokud fileName je null, zobrazi formular s dokumentem, jinak jej ulozy do pdf na fileName cestu
        /// </summary>
        private void ShowOrSaveSelectedInvoices(string fileName)
        {
            // Collects the bound Invoice of each selected row, in selection order, and passes them
            // on. With no selection it does nothing.
            if (this.grdInvoice.SelectedRows.Count > 0)
            {
                List<Invoice> docs = new List<Invoice>();
                foreach (GridViewRowInfo row in this.grdInvoice.SelectedRows)
                {
                    docs.Add((Invoice)row.DataBoundItem);
                }
                
                ShowOrSaveSelectedDocuments(fileName, docs);
            }
        }

        /// <summary>
        /// Renders the given invoices, either with a server report when a print URL is configured
        /// or with the local report otherwise. A null fileName opens the viewer window; otherwise
        /// the result is written as PDF to that path. The method is virtual, so derived modules can
        /// change how documents are produced.
        /// </summary>
        protected virtual void ShowOrSaveSelectedDocuments(string fileName, List<Invoice> docs)
        {
            List<InvoicePrintView> reportDataSource = new List<InvoicePrintView>();

            int cnt;
            POS.DataService.Services.IAccountService accService = ServiceLocator.Current.GetInstance<POS.DataService.Services.IAccountService>();
            POS.Expert.Forms.ReportViewForm frm = new Forms.ReportViewForm();
            // A null or empty configured URL chooses the local report path below. Any non-empty
            // value chooses the server report.
            var url = (string)_sysService.GetConfigValue(ConfigKey.PrintInvoiceUrl);
            if (url != null && url.Length > 0)
            {
                var parameters = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                // predam pole idcek faktur
                var ids = new string[docs.Count];
                int i = 0;
                foreach (var d in docs)
                {
                    ids[i++] = d.pkID.ToString();
                }
                // The server report gets every invoice ID as strings in one multi-value parameter
                // named invoiceIDs. The IDs are not loaded locally, and copy counts are not
                // applied on this path.
                parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("invoiceIDs", ids));
                frm.InitalizeServerReport(url, parameters);
                // The PDF export and the viewer both use the same report set up just above.
                if (fileName != null)
                {
                    frm.RenderServerToPDF(fileName);
                }
                else
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                // On the local path each invoice is loaded again from the stock service by pkID.
                // The print data comes from the stored record, not from the grid instance.
                foreach (POS.DataService.Model.Invoice doc in docs)
                {
                    Invoice invoice = _stockService.GetInvoice(doc.pkID);

                    //pokud je faktura vydana
                    if ((POS.DataService.Services.InvoiceType)invoice.InvoiceType == POS.DataService.Services.InvoiceType.Issued)
                    {

                        // Issued invoices print as many copies as the contact asks for. A missing
                        // contact or a null count gives 1. For example, a contact with 3 adds the
                        // invoice's print rows three times, with copy numbers 1, 2 and 3. Every
                        // other type always prints once.
                        cnt = invoice.Contact != null ? (invoice.Contact.CountOfCopyOfInvoice ?? 1) : 1;
                    }
                    else
                    {
                        cnt = 1;
                    }

                    for (int i = 0; i < cnt; i++)
                    {
                        // Each pass adds that copy's print rows under the copy number i + 1. So
                        // all copies of all invoices end up in one data source, one after another.
                        reportDataSource.AddRange(InvoicePrintView.FromInvoice(invoice, i + 1, _sysService, accService));
                    }
                }
                // The report definition is an embedded resource. The data-source name
                // "InvoicePrint" must match the dataset name that report expects.
                frm.InitializeReport("POS.Expert.Reports.Invoice.rdlc");
                frm.AddDataSource("InvoicePrint", reportDataSource);
                if (fileName != null)
                {
                    frm.RenderToPDF(fileName);
                }
                else
                {
                    frm.ShowDialog();

                }

            }
            // Both the viewer form and the locally resolved account service are disposed on both
            // paths.
            frm.Dispose();
            accService.Dispose();
        }

        /// <summary>
        /// Deletes the selected invoices after one confirmation. Before an invoice that was sent to
        /// EET and not yet cancelled is deleted, the handler sends a cancellation (storno). That
        /// invoice is deleted only when the cancellation gives back a cancel FIK.
        /// </summary>
        private void DeleteItem_Click(object sender, EventArgs e)
        {
            POS.EET.POSEETHelper eetHelper = null;

            #region CheckPermission
            if (!CheckPermission(POS.Security.AccessRight.Erase))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            #endregion

            if (this.grdInvoice.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(POS.Expert.Localization.InvoiceModule.DeleteConfirmation, POS.Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {

                        // Both EET settings are read once, before the loop, and used for every
                        // cancellation. The casts need the stored config values to be ints.
                        var eetA = (int)_accService.GetConfigValue(ConfigKey.EETServiceCode);
                        var eetB = (int)_accService.GetConfigValue(ConfigKey.EETEvidentationFlag);

                        // ToList takes the selected items first, so deleting invoices inside the
                        // loop does not change the sequence being looped over.
                        foreach (Invoice itm in this.grdInvoice.SelectedRows.Select(x => (Invoice)x.DataBoundItem).ToList())
                        {
                            // zrusime, pokud je jiz odeslana a není zrušena
                            if (itm.EETFIK != null && itm.EETCancelFIK == null)
                            {
                                // Each invoice that is already in EET gets its own question.
                                // Answering No skips that invoice completely: no cancellation is
                                // sent and it is not deleted.
                                if (MessageBox.Show(string.Format("Faktura {0} je zařazena do EET, přejete si odeslat storno?", itm.InvoiceNo), POS.Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                                {
                                    continue;
                                }

                                Invoice cancelled;
                                // nastavime datum zruseni na aktualni cas, na kterem se pripadne odesle i storno EET
                                if (!itm.CancelDate.HasValue)
                                {
                                    // A missing cancel date is set to now and saved first. The
                                    // cancellation is then sent with that time, and the saved
                                    // instance is the one sent. An invoice that already has a
                                    // cancel date is sent as it is.
                                    itm.CancelDate = DateTime.Now;
                                    // store
                                    cancelled = _stockService.SaveInvoice(itm);
                                }
                                else
                                {
                                    cancelled = itm;
                                }

                                // The EET helper is created only when the first invoice that needs
                                // cancelling appears, and it is then reused for the rest of the
                                // loop. A null result leads to another initialization attempt at
                                // the next such invoice.
                                if (eetHelper == null)
                                {
                                    eetHelper = this.InitEET();
                                }

                                // The true argument asks SendInvoice for a cancellation. The
                                // deletion is skipped only when a helper exists and the returned
                                // invoice still has no cancel FIK. If the helper could not be
                                // initialized, execution goes straight on to DeleteInvoice.
                                if (eetHelper != null)
                                {
                                    //odeslat storno, faktura se zrusi, jen pokud je vse OK
                                    cancelled = eetHelper.SendInvoice(eetA, eetB, cancelled, true);
                                    if (cancelled.EETCancelFIK == null)
                                    {
                                        continue;
                                    }
                                }
                            }
                            // zruseni v evidenci
                            _stockService.DeleteInvoice(itm);
                        }
                        // Reloads the grid after the loop. If an ApplicationException stops the
                        // loop, invoices already deleted stay deleted and this refresh does not
                        // run.
                        RefreshModule();

                    }
                    catch (ApplicationException ex)
                    {
                        // Only ApplicationException is caught and shown as a warning. Other
                        // exception types pass out of the handler.
                        MessageBox.Show(ex.Message, POS.Expert.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
        }

        #region Sending of Invoice by Email

        /// <summary>
        /// Renders the selected invoices to a temporary PDF and opens a mail compose window through
        /// the MAPI helper, with that PDF attached. Needs Execute rights.
        /// </summary>
        private void SendByMailItem_Click(object sender, EventArgs e)
        {

            # region CheckPermission
            if (!CheckPermission(POS.Security.AccessRight.Execute))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            #endregion

            if (this.grdInvoice.SelectedRows.Count > 0)
            {
                string tempFo;
               // The first selected row alone decides the recipient and the subject. The attached
               // PDF still contains every selected invoice, because ShowOrSaveSelectedInvoices
               // reads the whole selection.
               Invoice item =(Invoice)this.grdInvoice.SelectedRows[0].DataBoundItem;
                // The current tick count makes the temporary file name unique between calls. The
                // file is written to the user's temp folder.
                tempFo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), string.Format("Invoice_{0}.pdf", DateTime.Now.Ticks.ToString()));
                // A non-null path makes the render write a PDF instead of opening the viewer. The
                // file exists before it is attached.
                this.ShowOrSaveSelectedInvoices(tempFo);

                Code.MAPI mail = new POS.Expert.Code.MAPI();

                // With no contact or no first e-mail address, no recipient is added, and the user
                // fills it in inside the compose window.
                if (item.Contact != null && item.Contact.Email1 != null)
                {
                    mail.AddRecipientTo(item.Contact.Email1);
                }
                
                mail.AddAttachment(tempFo);
                // The sender name comes from the contact whose ID is stored under
                // CompanyContactId. The cast needs that config value to be an int.
                var firm = this._stockService.GetContact((int)this._stockService.GetConfigValue(POS.DataService.Services.ConfigKey.CompanyContactId));
                string subject = string.Format(POS.Expert.Localization.InvoiceModule.MailSubject, item.InvoiceNo);
                // Because ?? binds less tightly than +, a null company name falls back to
                // "FirstName LastName" with a space between them.
                string body = string.Format(POS.Expert.Localization.InvoiceModule.MailBody, item.InvoiceNo, (firm.CompanyName ?? firm.FirstName+ " "+ firm.LastName));

                // SendMailPopup gets the subject and body built from the localized templates: {0}
                // is the invoice number, and the body also has {1}, the sender name.
                mail.SendMailPopup(subject, body);
         
            }
        }

        #endregion

        /// <summary>
        /// Creates invoices from POS bills for each contact picked in the batch dialog, over the
        /// dialog's date range, and then reloads the grid.
        /// </summary>
        private void BatchInvoicing_Click(object sender, EventArgs e)
        {
            BatchInvoicingForm batchInvoicingForm = new BatchInvoicingForm();
            if (batchInvoicingForm.ShowDialog(this) == DialogResult.OK)
            {
                // Resolves its own POS service instead of using _posService, and passes this
                // module's stock service into the creation call.
                IPOSService posService = ServiceLocator.Current.GetInstance<IPOSService>();
                foreach (POS.DataService.Model.Contact con in batchInvoicingForm.SelectedContacts)
                {
                    // One creation call per selected contact with the same From/To range. An
                    // exception for one contact stops the remaining contacts.
                    posService.CreateInvoiceFromPOSBills(con, batchInvoicingForm.DateFrom, batchInvoicingForm.DateTo, this._stockService);
                }
                // A single refresh after all contacts are processed shows the new invoices.
                this.RefreshModule();
            }
            batchInvoicingForm.Dispose();
        }

        /// <summary>
        /// Creates invoices from delivery notes for the contacts picked in the dialog, over its
        /// date range. It then reloads the grid.
        /// </summary>
        private void BatchInvoicing2_Click(object sender, EventArgs e)
        {
            BatchInvoicing2Form batchInvoicingForm = new BatchInvoicing2Form();
            if (batchInvoicingForm.ShowDialog(this) == DialogResult.OK)
            {
                foreach (DataService.Model.Contact selectedContact in batchInvoicingForm.SelectedContacts)
                {
                    var paymentType = selectedContact.ProductionPaymentType;
                    // Contacts without a ProductionPaymentType are skipped. So are contacts whose
                    // type is InvoicePaymentType.Invoice; only the other types get an invoice
                    // created from their delivery notes.
                    if(paymentType.HasValue)
                    {
                        if (paymentType.Value != (byte)InvoicePaymentType.Invoice)
                        {
                            _stockService.CreateInvoiceFromDeliveryNote(selectedContact, batchInvoicingForm.DateFrom, batchInvoicingForm.DateTo);
                        }
                    }
                }
                this.RefreshModule();
            }
            batchInvoicingForm.Dispose();
        }

        #region Pohoda Export

        /// <summary>
        /// Writes every row that passes the grid's current filter into one XML data pack, using the
        /// stormware version_2 schemas. Each invoice carries a header, partner address, lines and
        /// rounding settings.
        /// </summary>
        private void ExportToPohoda_Click(object sender, EventArgs e)
        {
            var invoices = new List<Invoice>();
            // The en-US culture keeps a dot as the decimal separator in quantities and prices,
            // whatever the user's culture.
            var inv = new System.Globalization.CultureInfo("en-US");
            var sfPohoda = new SaveFileDialog();

            sfPohoda.Filter = "XML Soubor (*.xml)|*.xml";

            // Three namespaces are used: dat for the pack wrapper, inv for invoice elements, typ
            // for shared types. Each element is created with its prefix and namespace URI.
            string dataNS = @"http://www.stormware.cz/schema/version_2/data.xsd";
            string invoiceNS = @"http://www.stormware.cz/schema/version_2/invoice.xsd";
            string typeNS = @"http://www.stormware.cz/schema/version_2/type.xsd";

            if (sfPohoda.ShowDialog() == DialogResult.OK)
            {
                var sys = ServiceLocator.Current.GetInstance<ISystemService>();
                var supAccSrv = ServiceLocator.Current.GetInstance<IAccountService>();

                // The tax table is needed to turn each line's VAT rate into a rate level. The
                // supplier contact gives the registration number placed on the pack root.
                var taxes = sys.GetTaxes();
                var supplierAcc = supAccSrv.GetContact((int)supAccSrv.GetConfigValue(ConfigKey.CompanyContactId));

                // get filtered invoices
                var cnt = 1;
                // ChildRows gives the rows left after grid filtering, so the export follows what
                // the user filtered rather than the selection.
                foreach (GridViewRowInfo rw in this.grdInvoice.ChildRows)
                {
                    invoices.Add((Invoice)rw.DataBoundItem);
                }

                // xml

                XmlDocument xd = new XmlDocument();

                // The root dataPack holds a fixed id of 1, the supplier's registration number, and
                // fixed application, version and note values.
                XmlElement xmlDataPack = xd.CreateElement("dat", "dataPack", dataNS);
                xd.AppendChild(xmlDataPack);
                XmlAttribute xa = xd.CreateAttribute("id");
                xa.Value = cnt.ToString();
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("ico");
                xa.Value = supplierAcc.RegistrationNo;
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("application");
                xa.Value = "POSExpert";
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("version");
                xa.Value = "2.0";
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("note");
                xa.Value = "Export faktur";
                xmlDataPack.Attributes.Append(xa);
                // The namespace declarations are added as plain attributes, so all three prefixes
                // are declared on the root element.
                xa = xd.CreateAttribute("xmlns:dat");
                xa.Value = dataNS;
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("xmlns:inv");
                xa.Value = invoiceNS;
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("xmlns:typ");
                xa.Value = typeNS;
                xmlDataPack.Attributes.Append(xa);

                // One dataPackItem per invoice, with the invoice's pkID as its id.
                foreach (Invoice invoice in invoices)
                {
                    var xmlDataPackItem = xd.CreateElement("dat", "dataPackItem", dataNS);
                    xd.DocumentElement.AppendChild(xmlDataPackItem);
                    xa = xd.CreateAttribute("id");
                    xa.Value = invoice.pkID.ToString();
                    xmlDataPackItem.Attributes.Append(xa);
                    xa = xd.CreateAttribute("version");
                    xa.Value = "2.0";
                    xmlDataPackItem.Attributes.Append(xa);

                    var xmlInvoice = xd.CreateElement("inv", "invoice", invoiceNS);
                    xmlDataPackItem.AppendChild(xmlInvoice);
                    xa = xd.CreateAttribute("version");
                    xa.Value = "2.0";
                    xmlInvoice.Attributes.Append(xa);

                    var xmlInvoiceHeader = xd.CreateElement("inv", "invoiceHeader", invoiceNS);
                    xmlInvoice.AppendChild(xmlInvoiceHeader);
                    XmlElement el = xd.CreateElement("inv", "invoiceType", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    // Every exported invoice is written as issuedInvoice, whatever InvoiceType the
                    // module lists.
                    el.InnerText = "issuedInvoice";
                    el = xd.CreateElement("inv", "number", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    XmlElement el2 = xd.CreateElement("inv", "numberRequested", typeNS);
                    el.AppendChild(el2);
                    el2.InnerText = invoice.InvoiceNo;
                    el = xd.CreateElement("inv", "date", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    // All dates are written as yyyy-MM-dd, a format that does not change with the
                    // culture.
                    el.InnerText = invoice.InvoiceDate.ToString("yyyy-MM-dd");
                    el = xd.CreateElement("inv", "dateTax", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    el.InnerText = invoice.VatDate.ToString("yyyy-MM-dd");
                    el = xd.CreateElement("inv", "dateDue", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    el.InnerText = invoice.DueDate.ToString("yyyy-MM-dd");
                    el = xd.CreateElement("inv", "classificationVAT", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    el2 = xd.CreateElement("typ", "classificationVATType", typeNS);
                    el.AppendChild(el2);
                    el2.InnerText = "inland";
                    el = xd.CreateElement("inv", "text", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    el.InnerText = invoice.Note;

                    // invoice partner

                    el = xd.CreateElement("inv", "partnerIdentity", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    el2 = xd.CreateElement("typ", "address", typeNS);
                    el.AppendChild(el2);

                    // company name
                    el = xd.CreateElement("typ", "company", typeNS);
                    el2.AppendChild(el);
                    el.InnerText = invoice.CompanyName;

                    // person name
                    el = xd.CreateElement("typ", "name", typeNS);
                    el2.AppendChild(el);
                    // Both name parts are joined with one space, so a missing first or last name
                    // still leaves the space.
                    el.InnerText = string.Format("{0} {1}", invoice.FirstName, invoice.LastName);

                    // city
                    el = xd.CreateElement("typ", "city", typeNS);
                    el2.AppendChild(el);
                    el.InnerText = invoice.City;

                    // street
                    el = xd.CreateElement("typ", "street", typeNS);
                    el2.AppendChild(el);
                    el.InnerText = invoice.Street;

                    // zip
                    el = xd.CreateElement("typ", "zip", typeNS);
                    el2.AppendChild(el);
                    el.InnerText = invoice.Zip;

                    // reg no
                    el = xd.CreateElement("typ", "ico", typeNS);
                    el2.AppendChild(el);
                    el.InnerText = invoice.RegistrationNo;

                    // vat no
                    el = xd.CreateElement("typ", "dic", typeNS);
                    el2.AppendChild(el);
                    el.InnerText = invoice.VatNo;

                    el = xd.CreateElement("inv", "paymentType", invoiceNS);
                    xmlInvoiceHeader.AppendChild(el);
                    el2 = xd.CreateElement("typ", "paymentType", typeNS);
                    el.AppendChild(el2);
                    // The payment type is always written as "draft", whatever the invoice's own
                    // payment type.
                    el2.InnerText = "draft";

                    var xmlInvoiceDetail = xd.CreateElement("inv", "invoiceDetail", invoiceNS);
                    xmlInvoice.AppendChild(xmlInvoiceDetail);

                    //items
                    foreach (InvoiceItem invItem in invoice.InvoiceItem.Where(p => !p.Deleted))
                    {
                        // Only lines not marked Deleted are exported. Each gets text, quantity, an
                        // optional VAT level, a unit price and the inland classification.
                        XmlElement xeItem = xd.CreateElement("inv", "invoiceItem", invoiceNS);
                        xmlInvoiceDetail.AppendChild(xeItem);

                        // item text
                        XmlElement xeItemText = xd.CreateElement("inv", "text", invoiceNS);
                        xeItemText.InnerText = invItem.ItemText;
                        xeItem.AppendChild(xeItemText);

                        // quantity
                        XmlElement xeQuantity = xd.CreateElement("inv", "quantity", invoiceNS);
                        // The format "0.##" drops trailing zeros and rounds to two places. For
                        // example, 3 becomes "3", 2.5 becomes "2.5" and 1.236 becomes "1.24".
                        xeQuantity.InnerText = invItem.Quantity.ToString("0.##", inv);
                        xeItem.AppendChild(xeQuantity);

                        // vat
                        var tx = taxes.Where(p => p.Value == invItem.VatRate).FirstOrDefault();
                        // The line's VAT rate is matched against the tax table by value. If no tax
                        // has that value, no rateVAT element is written for the line.
                        if (tx != null)
                        {
                            XmlElement xeVat = xd.CreateElement("inv", "rateVAT", invoiceNS);
                            // The tax's ListOrder picks the level name: 1 high, 2 low, 3 none, 4
                            // third. A match with any other ListOrder still adds rateVAT, but with
                            // no text.
                            switch (tx.ListOrder)
                            {
                                case 1: xeVat.InnerText = "high"; break;
                                case 2: xeVat.InnerText = "low"; break;
                                case 3: xeVat.InnerText = "none"; break;
                                case 4: xeVat.InnerText = "third"; break;
                            }
                            xeItem.AppendChild(xeVat);
                        }

                        //homecurrency
                        XmlElement xeHomeCurr = xd.CreateElement("inv", "homeCurrency", invoiceNS);
                        xeItem.AppendChild(xeHomeCurr);

                        // unit price
                        XmlElement xeUnit = xd.CreateElement("typ", "unitPrice", typeNS);
                        xeHomeCurr.AppendChild(xeUnit);
                        // The unit price keeps up to four decimals, for example 12.34567 becomes
                        // "12.3457", and it is placed inside homeCurrency.
                        xeUnit.InnerText = invItem.UnitPrice.ToString("0.####", inv);

                        // classiffication Vat
                        el = xd.CreateElement("inv", "classificationVAT", invoiceNS);
                        xeItem.AppendChild(el);
                        el2 = xd.CreateElement("typ", "classificationVATType", typeNS);
                        el.AppendChild(el2);
                        el2.InnerText = "inland";

                    }

                    // Each invoice ends with a fixed summary: document rounding math2one and no
                    // VAT rounding.
                    el = xd.CreateElement("inv", "invoiceSummary", invoiceNS);
                    xmlInvoice.AppendChild(el);
                    el2 = xd.CreateElement("inv", "roundingDocument", invoiceNS);
                    el.AppendChild(el2);
                    el2.InnerText = "math2one";
                    el2 = xd.CreateElement("inv", "roundingVAT", invoiceNS);
                    el.AppendChild(el2);
                    el2.InnerText = "none";

                }
                // The whole pack is saved in one write after all invoices are built, so a failure
                // while building any of them writes no file.
                xd.Save(sfPohoda.FileName);
            }

            MessageBox.Show(POS.Expert.Localization.InvoiceModule.ExportFinished, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region MoneyS3 Export

        /// <summary>
        /// Writes every row that passes the grid's current filter into one MoneyData XML file. Each
        /// invoice gets its header fields, a VAT summary built from the tax table, the partner, and
        /// its line list.
        /// </summary>
        private void ExportToMoneyS3_Click(object sender, EventArgs e)
        {
            var invoices = new List<Invoice>();
            // en-US formatting keeps a dot as the decimal separator in every number written.
            var culture = new System.Globalization.CultureInfo("en-US");
            var sfMoneyS3 = new SaveFileDialog();

            sfMoneyS3.Filter = "XML Soubor (*.xml)|*.xml";
           
            if (sfMoneyS3.ShowDialog() == DialogResult.OK)
            {
                var accar = ServiceLocator.Current.GetInstance<IAccountService>();
                var sys = ServiceLocator.Current.GetInstance<ISystemService>();
               var supplierAcc = accar.GetContact((int)accar.GetConfigValue(ConfigKey.CompanyContactId));

                // get filtered invoices
            
                foreach (GridViewRowInfo rw in this.grdInvoice.ChildRows)
                {
                    invoices.Add((Invoice)rw.DataBoundItem);
                }
                var taxes = sys.GetTaxes();

                // xml

                XmlDocument xd = new XmlDocument();

                // The element names here have no namespace, unlike the other XML export.
                XmlElement xmlDataPack = xd.CreateElement("MoneyData");
                xd.AppendChild(xmlDataPack);
                XmlAttribute xa = xd.CreateAttribute("ICAgendy");
                xa.Value = supplierAcc.RegistrationNo;
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("ExpDate");
                // Export date and time are written with the default ToString of the current
                // culture, not in a fixed format.
                xa.Value = DateTime.Now.Date.ToString();
                xmlDataPack.Attributes.Append(xa);
                xa = xd.CreateAttribute("ExpTime");
                xa.Value = DateTime.Now.TimeOfDay.ToString();
                xmlDataPack.Attributes.Append(xa);

                var xmlInvoices = xd.CreateElement("SeznamFaktVyd");
                xmlDataPack.AppendChild(xmlInvoices);

                // One FaktVyd element per invoice. The invoice number is written both as the
                // document number and as VarSymbol.
                foreach(var inv in invoices)
                {
                    var xmlI = xd.CreateElement("FaktVyd");
                    xmlInvoices.AppendChild(xmlI);

                    var xmlEl = xd.CreateElement("Doklad");
                    xmlEl.InnerText = inv.InvoiceNo;
                    xmlI.AppendChild(xmlEl);

                    //vytvoření
                     xmlEl = xd.CreateElement("Vystaveno");
                     xmlEl.InnerText = inv.InvoiceDate.ToString("yyyy-MM-dd");
                     xmlI.AppendChild(xmlEl);

                    //plneni DPH
                     xmlEl = xd.CreateElement("PlnenoDPH");
                     xmlEl.InnerText = inv.VatDate.ToString("yyyy-MM-dd");
                     xmlI.AppendChild(xmlEl);

                    //splatnost
                    xmlEl = xd.CreateElement("Splatno");
                    xmlEl.InnerText = inv.DueDate.ToString("yyyy-MM-dd");
                    xmlI.AppendChild(xmlEl);

                    //konstant symbol
                    xmlEl = xd.CreateElement("KonstSym");
                    xmlEl.InnerText = inv.ConstSymbol;
                    xmlI.AppendChild(xmlEl);

                    //zjednoduseneDPH
                    xmlEl = xd.CreateElement("ZjednD");
                    xmlEl.InnerText = "0";
                    xmlI.AppendChild(xmlEl);

                    //variabilni symbol
                    xmlEl = xd.CreateElement("VarSymbol");
                    xmlEl.InnerText = inv.InvoiceNo;
                    xmlI.AppendChild(xmlEl);

                    //zpusob uhrady
                    xmlEl = xd.CreateElement("Uhrada");
                    // Only Bank and Cash payment types write a text. For any other type the Uhrada
                    // element is added empty. The cast reads paymentType.Value, so it needs a
                    // payment type to be set.
                    switch ((InvoicePaymentType)inv.paymentType.Value)
                    {
                        case InvoicePaymentType.Bank:
                            xmlEl.InnerText = "Převodem";
                            break;
                        case InvoicePaymentType.Cash:
                            xmlEl.InnerText = "Hotovost";
                            break;
                    }
                    xmlI.AppendChild(xmlEl);

                    //Typ 
                    xmlEl = xd.CreateElement("Typ");
                    xmlEl.InnerText = "POSEXPERT";
                    xmlI.AppendChild(xmlEl);

                    //Souhrn DPH
                    xmlEl = xd.CreateElement("SouhrnDPH");
                    xmlI.AppendChild(xmlEl);

                    // The tax with ListOrder 1 fills the Zaklad22/DPH22 pair, whatever its actual
                    // rate. If that tax is missing, both elements are left out.
                    var taxLast = taxes.Where(p => p.ListOrder == 1).FirstOrDefault();
                    if(taxLast != null)
                    {
                        //Zaklad22
                        decimal value;

                        // The base sums UnitPrice × Quantity over the non-deleted lines whose rate
                        // equals that tax's value. The VAT amount below uses (UnitPrice / 100 ×
                        // VatRate) × Quantity. For example, a line at 200 × 3 with a rate of 21
                        // adds 600 to the base and (2 × 21) × 3 = 126 to the VAT.
                        value = inv.InvoiceItem.Where(p => p.Deleted == false 
                            && p.VatRate == taxLast.Value).Sum(p => p.UnitPrice * p.Quantity);
                        var xmlEl1 = xd.CreateElement("Zaklad22");
                        xmlEl1.InnerText = value.ToString("0.00", culture);
                        xmlEl.AppendChild(xmlEl1);

                        //DPH22
                        value = inv.InvoiceItem.Where(p => p.Deleted == false
                         && p.VatRate == taxLast.Value).Sum(p => ((p.UnitPrice / 100) * p.VatRate)*p.Quantity);
                        xmlEl1 = xd.CreateElement("DPH22");
                        xmlEl1.InnerText = value.ToString("0.00", culture);
                        xmlEl.AppendChild(xmlEl1);
                    }

                    // The tax with ListOrder 2 fills Zaklad5/DPH5 in the same way, again whatever
                    // its actual rate.
                    var taxMiddle = taxes.Where(p => p.ListOrder == 2).FirstOrDefault();
                    if (taxMiddle != null)
                    {
                        //Zaklad5
                        decimal value;

                        value = inv.InvoiceItem.Where(p => p.Deleted == false
                            && p.VatRate == taxMiddle.Value).Sum(p => p.UnitPrice * p.Quantity);
                        var xmlEl1 = xd.CreateElement("Zaklad5");
                        xmlEl1.InnerText = value.ToString("0.00", culture);
                        xmlEl.AppendChild(xmlEl1);

                        //DPH5
                        value = inv.InvoiceItem.Where(p => p.Deleted == false
                            && p.VatRate == taxMiddle.Value).Sum(p => ((p.UnitPrice / 100) * p.VatRate) * p.Quantity);
                        xmlEl1 = xd.CreateElement("DPH5");
                        xmlEl1.InnerText = value.ToString("0.00", culture);
                        xmlEl.AppendChild(xmlEl1);
                    }

                    // The tax with ListOrder 3 only adds a base, with no VAT element.
                    var taxFree = taxes.Where(p => p.ListOrder == 3).FirstOrDefault();
                    if (taxFree != null)
                    {
                        decimal value;

                        //Zaklad0
                        value = inv.InvoiceItem.Where(p => p.Deleted == false
                            && p.VatRate == taxFree.Value).Sum(p => p.UnitPrice * p.Quantity);
                        var xmlEl1 = xd.CreateElement("Zaklad0");
                        // Unlike the other totals, this base has no "0.00" format. It keeps the
                        // decimal's own scale, so 600 and 600.00 can come out differently.
                        xmlEl1.InnerText = value.ToString(culture);
                        xmlEl.AppendChild(xmlEl1);
                    }


                    //DodOdb
                    xmlEl = xd.CreateElement("DodOdb");
                    xmlI.AppendChild(xmlEl);

                    var xmlEl2 = xd.CreateElement("Nazev");
                    xmlEl2.InnerText = inv.CompanyName;
                    xmlEl.AppendChild(xmlEl2);

                    xmlEl2 = xd.CreateElement("ICO");
                    xmlEl2.InnerText = inv.RegistrationNo;
                    xmlEl.AppendChild(xmlEl2);

                    xmlEl2 = xd.CreateElement("DIC");
                    xmlEl2.InnerText = inv.VatNo;
                    xmlEl.AppendChild(xmlEl2);

                    //items
                    xmlEl = xd.CreateElement("SeznamPolozek");
                    xmlI.AppendChild(xmlEl);
                    // Like the totals above, this list skips items marked deleted.
                    foreach(var item in inv.InvoiceItem.Where(p => p.Deleted == false))
                    {
                        var xmlItem = xd.CreateElement("Polozka");
                        xmlEl.AppendChild(xmlItem);

                        xmlEl2 = xd.CreateElement("Popis");
                        xmlEl2.InnerText = item.ItemText;
                        xmlItem.AppendChild(xmlEl2);

                        xmlEl2 = xd.CreateElement("PocetMJ");
                        // Quantities are rounded to at most two places, and prices below to at
                        // most four, as in the other XML export.
                        xmlEl2.InnerText = item.Quantity.ToString("0.##", culture);
                        xmlItem.AppendChild(xmlEl2);

                        xmlEl2 = xd.CreateElement("SazbaDPH");
                        // The raw VAT rate is written per line, not a level name.
                        xmlEl2.InnerText = item.VatRate.ToString(culture);
                        xmlItem.AppendChild(xmlEl2);

                        xmlEl2 = xd.CreateElement("Cena");
                        xmlEl2.InnerText = item.UnitPrice.ToString("0.####", culture);
                        xmlItem.AppendChild(xmlEl2);
                    }

                }
                // The file is saved once after all invoices are built. The locally resolved
                // account service is disposed here, only on the path where a file was chosen.
                xd.Save(sfMoneyS3.FileName);
                accar.Dispose();
            }
        }

        #endregion

        #region ISDOC Export

        /// <summary>
        /// Writes one .isdoc file per row that passes the grid's current filter, into a folder the
        /// user picks. The supplier data comes from the company contact.
        /// </summary>
        private void ExportToISDOC_Click(object sender, EventArgs e)
        {
            var folderBackup = new FolderBrowserDialog();
            // The company contact is loaded before the folder dialog opens, so it is read even if
            // the user cancels.
            var firm = _stockService.GetContact((int)_stockService.GetConfigValue(ConfigKey.CompanyContactId));

            // The folder dialog starts in the process's current working directory.
            folderBackup.SelectedPath = System.IO.Directory.GetCurrentDirectory();

            if (folderBackup.ShowDialog() == DialogResult.OK)
            {
                string fileName;

                // get filtered invoices
                foreach (GridViewRowInfo rw in this.grdInvoice.ChildRows)
                {
                    Invoice invoice = (Invoice)rw.DataBoundItem;
                    // The invoice number becomes the file name, with each '/' replaced by '_'. For
                    // example, "FV/12" becomes "FV_12.isdoc". Invoices with the same number
                    // overwrite each other's file.
                    fileName = System.IO.Path.Combine(folderBackup.SelectedPath, invoice.InvoiceNo.Replace('/', '_') + ".isdoc");
                    // A non-exportable type makes ISDOCInvoiceExport throw. Files already written
                    // for earlier rows stay, and the remaining rows are not exported.
                    var xd = ISDOCInvoiceExport(firm, invoice);
                    xd.Save(fileName);
                }
            }
        }

        /// <summary>
        /// Returns exactly the last eight characters of the number, with zeros added on the left
        /// when it is shorter.
        /// </summary>
        private string GetLastEight(string number)
        {
            // For example, "123" becomes "00000123", and "FV-123456789" (12 characters) becomes
            // "23456789". So the result is always eight characters, which the Guid constructor
            // below needs as its byte array.
            var inv = number.PadLeft(8, '0');
            return inv.Substring(inv.Length - 8, 8);
        }

        /// <summary>
        /// Builds one ISDOC invoice document in memory. It holds the header, supplier and customer
        /// parties, lines, VAT totals grouped by rate, money totals, and payment details. Only
        /// Issued invoices and credit notes can be exported.
        /// </summary>
        private XmlDocument ISDOCInvoiceExport(DataService.Model.Contact supplier, DataService.Model.Invoice invoice)
        {
           string Namespace = @"http://isdoc.cz/namespace/invoice";
           // en-US formatting keeps a dot as the decimal separator in every amount written.
           var inv = new System.Globalization.CultureInfo("en-US");

            XmlDocument xd = new XmlDocument();

            var xmlDataPack = xd.CreateElement("Invoice");
            var xa = xd.CreateAttribute("xmlns");
            xa.Value = Namespace;
            xmlDataPack.Attributes.Append(xa);
            xa = xd.CreateAttribute("version");
            xa.Value = "5.3.1";
            xmlDataPack.Attributes.Append(xa);
            xd.AppendChild(xmlDataPack);

            var el = xd.CreateElement("DocumentType");
            // Issued maps to document type 1 and CreditNote to 2. Any other type throws an
            // ApplicationException before anything is returned.
            switch((DataService.Services.InvoiceType)invoice.InvoiceType)
            {
                case DataService.Services.InvoiceType.Issued:
                    el.InnerText = "1";
                    break;
                case DataService.Services.InvoiceType.CreditNote:
                    el.InnerText = "2";
                    break;
                default:
                    throw new ApplicationException("Tento typ dokladu nelze exportovat do ISDOC");
            }
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("ID");
            el.InnerText = invoice.InvoiceNo;
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("UUID");
            // The document UUID is built from pkID, the invoice type, zero, and the ASCII bytes of
            // the last eight characters of the number. So exporting the same invoice again gives
            // the same UUID.
            var eguid = new Guid(invoice.pkID, (short)invoice.InvoiceType, (short)0, Encoding.ASCII.GetBytes(GetLastEight(invoice.InvoiceNo)));
            el.InnerText = eguid.ToString();
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("IssuingSystem");
            el.InnerText = "Pokladní a skladový systém POS Experts";
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("IssueDate");
            el.InnerText = invoice.InvoiceDate.ToString("yyyy-MM-dd");
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("TaxPointDate");
            el.InnerText = invoice.VatDate.ToString("yyyy-MM-dd");
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("VATApplicable");
            el.InnerText = "true";
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("ElectronicPossibilityAgreementReference");
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("Note");
            el.InnerText = invoice.Note;
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("LocalCurrencyCode");
            el.InnerText = "CZK";
            xmlDataPack.AppendChild(el);
            el = xd.CreateElement("CurrRate");
            el.InnerText = "1";
            xmlDataPack.AppendChild(el);
            el = xd.CreateElement("RefCurrRate");
            el.InnerText = "1";
            xmlDataPack.AppendChild(el);

            el = xd.CreateElement("AccountingSupplierParty");
            xmlDataPack.AppendChild(el);
            var el1 = xd.CreateElement("Party");
            el.AppendChild(el1);

            var el2 = xd.CreateElement("PartyIdentification");
            // InnerXml parses markup, so the value is escaped first. For example, "A & B" is
            // inserted as "A &amp; B" instead of breaking the XML.
            el2.InnerXml = string.Format("<ID>{0}</ID>", System.Security.SecurityElement.Escape(supplier.RegistrationNo));
            el1.AppendChild(el2);

            el2 = xd.CreateElement("PartyName");
            el2.InnerXml = "<Name>" + System.Security.SecurityElement.Escape(supplier.CompanyName) + "</Name>";
            el1.AppendChild(el2);

            el2 = xd.CreateElement("PostalAddress");
            el1.AppendChild(el2);

            var el3 = xd.CreateElement("StreetName");
            el3.InnerText = supplier.Street;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("BuildingNumber");
            // The building number, country, IBAN, BIC and bank name are written empty, so their
            // elements are always present.
            el3.InnerText = "";
            el2.AppendChild(el3);

            el3 = xd.CreateElement("CityName");
            el3.InnerText = supplier.City;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("PostalZone");
            el3.InnerText = supplier.Zip;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("Country");
            // The country element gets empty IdentificationCode and Name children.
            el3.InnerXml = "<IdentificationCode/><Name/>";
            el2.AppendChild(el3);

            el2 = xd.CreateElement("PartyTaxScheme");
            el1.AppendChild(el2);

            el3 = xd.CreateElement("CompanyID");
            el3.InnerText = supplier.VatNo;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("TaxScheme");
            el3.InnerText = "VAT";
            el2.AppendChild(el3);

            el = xd.CreateElement("AccountingCustomerParty");
            xmlDataPack.AppendChild(el);
            el1 = xd.CreateElement("Party");
            el.AppendChild(el1);

            el2 = xd.CreateElement("PartyIdentification");
            el2.InnerXml = string.Format("<ID>{0}</ID>", System.Security.SecurityElement.Escape(invoice.RegistrationNo));
            el1.AppendChild(el2);

            el2 = xd.CreateElement("PartyName");
            el2.InnerXml = "<Name>" + System.Security.SecurityElement.Escape(invoice.CompanyName) + "</Name>";
            el1.AppendChild(el2);

            el2 = xd.CreateElement("PostalAddress");
            el1.AppendChild(el2);

            el3 = xd.CreateElement("StreetName");
            el3.InnerText = invoice.Street;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("BuildingNumber");
            el3.InnerText = "";
            el2.AppendChild(el3);

            el3 = xd.CreateElement("CityName");
            el3.InnerText = invoice.City;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("PostalZone");
            el3.InnerText = invoice.Zip;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("Country");
            el3.InnerXml = "<IdentificationCode/><Name/>";
            el2.AppendChild(el3);

            el2 = xd.CreateElement("PartyTaxScheme");
            el1.AppendChild(el2);

            el3 = xd.CreateElement("CompanyID");
            el3.InnerText = invoice.VatNo;
            el2.AppendChild(el3);

            el3 = xd.CreateElement("TaxScheme");
            el3.InnerText = "VAT";
            el2.AppendChild(el3);

            el = xd.CreateElement("InvoiceLines");
            xmlDataPack.AppendChild(el);

            // Only lines not marked Deleted become InvoiceLine elements, matching the filter used
            // for the tax totals below.
            foreach (var invItem in invoice.InvoiceItem.Where(p => p.Deleted == false))
            {
                el1 = xd.CreateElement("InvoiceLine");
                el.AppendChild(el1);

                el2 = xd.CreateElement("ID");
                // Each line ID is made from the line's pkID, the invoice type, the invoice pkID
                // cast to short, and the same eight number bytes. The short cast keeps only the
                // low 16 bits of the invoice pkID.
                eguid = new Guid(invItem.pkID, (short)invoice.InvoiceType, (short)invoice.pkID, Encoding.ASCII.GetBytes(GetLastEight(invoice.InvoiceNo)));
                el2.InnerText = eguid.ToString();
                el1.AppendChild(el2);

                el2 = xd.CreateElement("InvoicedQuantity");
                el2.InnerText = invItem.Quantity.ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("LineExtensionAmount");
                // The net line amount is UnitPrice × Quantity. The VAT amount below is that net
                // amount / 100 × VatRate. For example, 150 × 2 at a rate of 21 gives 300 net and
                // 63 VAT.
                el2.InnerText = (invItem.UnitPrice * invItem.Quantity).ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("LineExtensionAmountTaxInclusive");
                el2.InnerText = invItem.TotalPriceWithVat.ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("LineExtensionTaxAmount");
                el2.InnerText = ((invItem.UnitPrice * invItem.Quantity / 100) * invItem.VatRate).ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("UnitPrice");
                el2.InnerText = invItem.UnitPrice.ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("UnitPriceTaxInclusive");
                // .Value needs UnitPriceWithVat to be set on every exported line.
                el2.InnerText = invItem.UnitPriceWithVat.Value.ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("ClassifiedTaxCategory");
                el1.AppendChild(el2);

                el3 = xd.CreateElement("Percent");
                el3.InnerText = invItem.VatRate.ToString(inv);
                el2.AppendChild(el3);

                el3 = xd.CreateElement("VATCalculationMethod");
                el3.InnerText = "0";
                el2.AppendChild(el3);

                el3 = xd.CreateElement("VATApplicable");
                el3.InnerText = "true";
                el2.AppendChild(el3);

                el2 = xd.CreateElement("Item");
                el1.AppendChild(el2);

                el3 = xd.CreateElement("Description");
                el3.InnerText = invItem.ItemText;
                el2.AppendChild(el3);
            }

            el = xd.CreateElement("TaxTotal");
            xmlDataPack.AppendChild(el);

            // One TaxSubTotal per distinct VAT rate among the non-deleted lines. For example,
            // lines at 21 and 15 give two subtotals, each summing only its own lines.
            foreach (var group in invoice.InvoiceItem.Where(ii => !ii.Deleted).GroupBy(ii => ii.VatRate).Select(g => g))
            {
                el1 = xd.CreateElement("TaxSubTotal");
                el.AppendChild(el1);

                el2 = xd.CreateElement("TaxableAmount");
                // The taxable and tax amounts repeat the per-line formulas for the group. The
                // tax-inclusive amount sums UnitPriceWithVat × Quantity.
                el2.InnerText = group.Sum(p => p.UnitPrice * p.Quantity).ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("TaxInclusiveAmount");
                el2.InnerText = group.Sum(p => p.UnitPriceWithVat * p.Quantity).Value.ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("TaxAmount");
                el2.InnerText = group.Sum(p => ((p.UnitPrice / 100) * p.VatRate) * p.Quantity).ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("AlreadyClaimedTaxableAmount");
                el2.InnerText = "0";
                el1.AppendChild(el2);
                el2 = xd.CreateElement("AlreadyClaimedTaxAmount");
                el2.InnerText = "0";
                el1.AppendChild(el2);
                el2 = xd.CreateElement("AlreadyClaimedTaxInclusiveAmount");
                el2.InnerText = "0";
                el1.AppendChild(el2);

                // Nothing is written as already claimed, so each Difference value equals the
                // matching full amount of the group.
                el2 = xd.CreateElement("DifferenceTaxableAmount");
                el2.InnerText = group.Sum(p => p.UnitPrice * p.Quantity).ToString(inv);
                el1.AppendChild(el2);
                el2 = xd.CreateElement("DifferenceTaxAmount");
                el2.InnerText = group.Sum(p => ((p.UnitPrice / 100) * p.VatRate) * p.Quantity).ToString(inv);
                el1.AppendChild(el2);
                el2 = xd.CreateElement("DifferenceTaxInclusiveAmount");
                el2.InnerText = group.Sum(p => p.UnitPriceWithVat * p.Quantity).Value.ToString(inv);
                el1.AppendChild(el2);

                el2 = xd.CreateElement("TaxCategory");
                el1.AppendChild(el2);
                el3 = xd.CreateElement("Percent");
                el3.InnerText = group.Key.ToString(inv);
                el2.AppendChild(el3);
                el3 = xd.CreateElement("VATApplicable");
                el3.InnerText = "true";
                el2.AppendChild(el3);
                el3 = xd.CreateElement("LocalReverseChargeFlag");
                el3.InnerText = "false";
                el2.AppendChild(el3);
            }

            // The overall tax amount comes from the invoice's stored TotalVat, not from the group
            // sums above.
            el1 = xd.CreateElement("TaxAmount");
            el1.InnerText = invoice.TotalVat.ToString(inv);
            el.AppendChild(el1);


            // Totals come from the stored invoice totals. The payable amount is
            // TotalAmountWithVat, with no rounding and no deposits.
            el = xd.CreateElement("LegalMonetaryTotal");
            xmlDataPack.AppendChild(el);

            el1 = xd.CreateElement("TaxExclusiveAmount");
            el1.InnerText = invoice.TotalAmount.ToString(inv);
            el.AppendChild(el1);
            el1 = xd.CreateElement("TaxInclusiveAmount");
            el1.InnerText = invoice.TotalAmountWithVat.ToString(inv);
            el.AppendChild(el1);
            el1 = xd.CreateElement("AlreadyClaimedTaxExclusiveAmount");
            el1.InnerText = "0";
            el.AppendChild(el1);
            el1 = xd.CreateElement("AlreadyClaimedTaxInclusiveAmount");
            el1.InnerText = "0";
            el.AppendChild(el1);
            el1 = xd.CreateElement("DifferenceTaxExclusiveAmount");
            el1.InnerText = invoice.TotalAmount.ToString(inv);
            el.AppendChild(el1);
            el1 = xd.CreateElement("DifferenceTaxInclusiveAmount");
            el1.InnerText = invoice.TotalAmountWithVat.ToString(inv);
            el.AppendChild(el1);
            el1 = xd.CreateElement("PayableRoundingAmount");
            el1.InnerText = "0";
            el.AppendChild(el1);
            el1 = xd.CreateElement("PaidDepositsAmount");
            el1.InnerText = "0";
            el.AppendChild(el1);
            el1 = xd.CreateElement("PayableAmount");
            el1.InnerText = invoice.TotalAmountWithVat.ToString(inv);
            el.AppendChild(el1);

            el = xd.CreateElement("PaymentMeans");
            xmlDataPack.AppendChild(el);
            el1 = xd.CreateElement("Payment");
            el.AppendChild(el1);
            el2 = xd.CreateElement("PaidAmount");
            el2.InnerText = invoice.TotalAmountWithVat.ToString(inv);
            el1.AppendChild(el2);

            el2 = xd.CreateElement("PaymentMeansCode");
            // Cash maps to payment code 10, Bank, Prepayment and BridalinDiscount to 42, and
            // Invoice to 48. Any other type leaves the code empty. paymentType.Value needs a
            // payment type to be set.
            switch ((InvoicePaymentType)invoice.paymentType.Value)
            {
                case InvoicePaymentType.Cash:
                    el2.InnerText = "10";
                    break;
                case InvoicePaymentType.Bank:
                    el2.InnerText = "42";
                    break;
                case InvoicePaymentType.Invoice:
                    el2.InnerText = "48";
                    break;
                case InvoicePaymentType.Prepayment:
                    el2.InnerText = "42";
                    break;
                case InvoicePaymentType.BridalinDiscount:
                    el2.InnerText = "42";
                    break;
            }
            el1.AppendChild(el2);

            el2 = xd.CreateElement("Details");
            el1.AppendChild(el2);
            el3 = xd.CreateElement("PaymentDueDate");
            el3.InnerText = invoice.DueDate.ToString("yyyy-MM-dd");
            el2.AppendChild(el3);

            // The supplier account is split at '/'. For example, "111/2222" gives ID "111" and
            // bank code "2222". A null account becomes "", which splits into one empty part, so ID
            // is empty and the bank code is left out.
            var contactAcc = (supplier.BankAccountNo ?? "").Split('/');

            el3 = xd.CreateElement("ID");
            // Split always returns at least one element, so this check always passes. Only the
            // bank code depends on a '/' being present.
            if (contactAcc.Length >= 1)
                el3.InnerText = contactAcc[0];
            el2.AppendChild(el3);

            el3 = xd.CreateElement("BankCode");
            if (contactAcc.Length >= 2)
                el3.InnerText = contactAcc[1];
            el2.AppendChild(el3);

            el3 = xd.CreateElement("Name");
            el3.InnerText = "";
            el2.AppendChild(el3);

            el3 = xd.CreateElement("IBAN");
            el3.InnerText = "";
            el2.AppendChild(el3);

            el3 = xd.CreateElement("BIC");
            el3.InnerText = "";
            el2.AppendChild(el3);

            el3 = xd.CreateElement("VariableSymbol");
            // The variable symbol keeps only the digits of the invoice number. For example,
            // "FV-12/345" gives "12345".
            var regex = new System.Text.RegularExpressions.Regex(@"[^\d]");
            el3.InnerText = regex.Replace(invoice.InvoiceNo, "");
            el2.AppendChild(el3);

            el3 = xd.CreateElement("ConstantSymbol");
            el3.InnerText = invoice.ConstSymbol;
            el2.AppendChild(el3);

            return xd;
        }

        #endregion


        /// <summary>
        /// Reads the saved From/To bounds from the module's preference element. A missing element
        /// or text that does not parse leaves the current value. Parsing uses the current culture,
        /// the same one SaveCustomUserPreferences writes with.
        /// </summary>
        public override void LoadCustomUserPreferences(UserPreference sender, System.Xml.XmlElement elem)
        {
            XmlElement el;
            DateTime dt;

            el = elem["DFrom"];
            // A bound saved while null was written as empty text, which does not parse, so the
            // field stays null. InitToolbar then puts in its default range.
            if (el != null && DateTime.TryParse(el.InnerText, out dt))
            {
                this._dFrom = dt;
            }

            el = elem["DTo"];
            if (el != null && DateTime.TryParse(el.InnerText, out dt))
            {
                this._dTo = dt;
            }

        }

        /// <summary>
        /// Writes both date bounds as child elements and then lets the base class add its own
        /// preferences.
        /// </summary>
        public override void SaveCustomUserPreferences(UserPreference sender, System.Xml.XmlElement elem)
        {
            XmlElement el = elem.OwnerDocument.CreateElement("DFrom");
            // ToString on a nullable DateTime writes an empty string when it has no value.
            // Otherwise it writes the date in the current culture's format.
            el.InnerText = _dFrom.ToString();
            elem.AppendChild(el);

            el = elem.OwnerDocument.CreateElement("DTo");
            el.InnerText = _dTo.ToString();
            elem.AppendChild(el);

            base.SaveCustomUserPreferences(sender, elem);
        }

        /// <summary>
        /// Creates and initializes an EET helper from the tax table, the POS service, and the
        /// company contact's VAT number and VAT-payer flag. If initialization reports failure it
        /// returns null.
        /// </summary>
        private POS.EET.POSEETHelper InitEET()
        {
            var taxes = _sysService.GetTaxes();
            var supplier = _accService.GetContact((int)_accService.GetConfigValue(ConfigKey.CompanyContactId));
            var eetHelper = new POS.EET.POSEETHelper();
            // A company contact without a VAT-payer flag is treated as a VAT payer (true).
            if (eetHelper.Initialize(_posService, taxes, supplier.VatNo, supplier.IsVatPayer ?? true))
            {
                return eetHelper;
            }

            return null;
        }

        /// <summary>
        /// After a confirmation, sends every row that passes the grid's current filter and has
        /// ToSendEET set to EET. It then reloads the grid.
        /// </summary>
        private void SendToEET_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Skutečně si přejete odeslat vyfiltrované a neodeslané faktury na EET?", POS.Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // One helper is created per click. If initialization fails, an error box is
                    // shown and nothing is sent.
                    var eetHelper = this.InitEET();

                    if (eetHelper != null)
                    {
                        var eetA = (int)_posService.GetConfigValue(ConfigKey.EETServiceCode);
                        var eetB = (int)_posService.GetConfigValue(ConfigKey.EETEvidentationFlag);

                        // Each row has its own try block. An ApplicationException on one invoice
                        // is shown and the loop goes on with the next row.
                        foreach (GridViewRowInfo rw in this.grdInvoice.ChildRows)
                        {
                            try
                            {
                                Invoice itm = (Invoice)rw.DataBoundItem;
                                // Rows with ToSendEET cleared are skipped. The false argument asks
                                // SendInvoice for a normal send, not a cancellation.
                                if (itm.ToSendEET)
                                {
                                    eetHelper.SendInvoice(eetA, eetB, itm, false);
                                }
                            }
                            catch (ApplicationException ex)
                            {
                                MessageBox.Show(ex.Message, POS.Expert.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        // The refresh after the loop shows the updated FIK and send flags in the
                        // grid.
                        eetHelper = null;
                        this.RefreshModule();
                    }
                    else
                    {
                        // Reached only when InitEET returned null.
                        MessageBox.Show("Inicializace EET selhala", POS.Expert.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (ApplicationException ex)
                {
                    MessageBox.Show(ex.Message, POS.Expert.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then the base module.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the invoice grid filling the whole module. InitGridColumns and the constructor's
        /// later steps rely on this grid existing.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdInvoice = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // grdInvoice
            // 
            this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvoice.Location = new System.Drawing.Point(0, 0);
            this.grdInvoice.Name = "grdInvoice";
            this.grdInvoice.Size = new System.Drawing.Size(669, 318);
            this.grdInvoice.TabIndex = 0;
            this.grdInvoice.Text = "grdInvoice";
            // 
            // InvoiceModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdInvoice);
            this.Name = "InvoiceModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
