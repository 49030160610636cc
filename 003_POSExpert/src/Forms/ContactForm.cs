/*
 * Edits one contact record in a Telerik WinForms dialog, creating a new one with defaults or
 * loading an existing one by ID. Both public constructors fetch the services from the service
 * locator, then run InitControls, FillCombo and DataBind in that order, so the controls exist and
 * the service fields are set before any data is loaded. The contact object is the shared state:
 * most fields reach it through the srcContact binding, while nullable dates, parent links, the VAT
 * flag and the exception mode are copied by hand between checkboxes and properties. On OK, pending
 * edits are pushed into the contact and the record is validated and saved, then its delivery-group
 * plan is saved under the returned key; deleted stock exceptions are only flagged, never removed
 * from the contact.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using CommonServiceLocator;

using POS.DataService.Code;
using POS.DataService.Services;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.Expert.Controls;


namespace POS.Expert.Forms
{
    /// <summary>
    /// Formulář pro zadávání / editaci kontaktů
    /// </summary>
    public partial class ContactForm : RadForm
    {
        /// <summary>
        /// The record being edited; it is replaced by the object SaveContact returns after a
        /// successful OK, so callers reading Contact afterwards get the saved instance.
        /// </summary>
        private Contact _contact;
        private IAccountService _accountService;
        private ISystemService _sysService;
        private IPOSService _posService;
        private IProductionService _prodService;
        private IStockService _stockService;

        /// <summary>
        /// Delivery groups offered in every weekday column of the plan grid, with a blank entry of
        /// key 0 put first by InitGridColumns.
        /// </summary>
        private IList<DeliveryGroup> _deliveryGroups = null;

        /// <summary>
        /// Filled by FillCombo from the payment-type enumeration with int keys.
        /// </summary>
        private IDictionary<object, string> _paymentTypes;
        /// <summary>
        /// Binds the grid to a filtered copy of the contact's stock exceptions that holds only rows
        /// not flagged Deleted; it is rebuilt after each deletion.
        /// </summary>
        private BindingSource srcStockItems;
        private StockItemSearchForm _searchForm;
        /// <summary>
        /// Delivery plan rows for this contact, loaded in DataBind and passed as they are to
        /// SaveDeliveryGroupList on OK.
        /// </summary>
        private IList<DeliveryGroupView> _contactDeliveryGroup;

        private IContainer components;
        private RadButton cmdCancel;
        private RadButton cmdOK;
        private RadTextBox txtName;
        private RadLabel radLabel1;
        private RadTextBox txtSurname;
        private RadLabel radLabel2;
        private RadTextBox txtCompanyName;
        private RadLabel lblCompanyName;
        private RadTextBox txtStreet;
        private RadLabel radLabel4;
        private RadTextBox txtZip;
        private RadLabel radLabel5;
        private RadLabel radLabel6;
        private RadTextBox txtRegNumber;
        private RadLabel lblRegisterNo;
        private RadTextBox txtVatNumber;
        private RadLabel lblVatNo;
        private RadTextBox txtPhone;
        private RadLabel radLabel9;
        private RadTextBox txtMobile;
        private RadLabel radLabel10;
        private RadTextBox txtFax;
        private RadLabel radLabel11;
        private RadTextBox txtCustomerNo;
        private RadLabel radLabel12;
        private RadLabel radLabel13;
        private RadDropDownList cboCountry;
        private RadTextBox txtEmail1;
        private RadTextBox txtEmail2;
        private RadLabel radLabel14;
        private RadLabel radLabel15;
        private RadDropDownList cboCity;
        private RadGroupBox radGroupBox2;
        private BindingSource srcContact;
        private EnumList enmCategory;
        private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider contactValidationProvider;
        private ErrorProvider errorProvider1;
        private RadLabel lblCustomerDiscount;
        private RadTextBox txtDiscountPercent;
        private EnumList enmPayment;
        private RadPageView radPageView1;
        private RadPageViewPage ContactPage;
        private RadPageViewPage ContactCreditTransactionPage;
        private RadGridView grdCredits;
        private RadLabel radLabel17;
        private RadTextBox txtTotalCredit;
        private RadLabel radLabel18;
        private RadDropDownList cboPriceLevel;
        private RadLabel lblCreditFromBill;
        private RadTextBox radTextBox1;
        private RadLabel lblBank;
        private RadTextBox radTextBox2;
        private RadPageViewPage ContactProductionPage;
        private EnumList empProdPaymentType;
        private EnumList enumList1;
        private RadLabel radLabel21;
        private RadTextBox radTextBox3;
        private RadLabel radLabel22;
        private ContactBrowser2 cbrParent;
        private RadTextBox txtInvoiceDueDays;
        private RadLabel radLabel23;
        private RadTextBox txtETicket;
        private RadLabel radLabel24;
        private RadTextBox radTextBox4;
        private RadLabel radLabel25;
        private RadCheckBox chkTurneverDiscount;
        private RadTextBox txtCountOfCopyOfDeliveryNote;
        private RadLabel radLabel26;
        private RadLabel radLabel29;
        private RadLabel radLabel28;
        private RadTextBox txtPartnerNo;
        private RadDateTimePicker radDateTimePicker1;
        private RadPageViewPage ExceptionsPage;
        private RadGridView grdStockItems;
        private RadButton cmdBrowse;
        private RadRadioButton optExceptionToDiscountOnly2;
        private RadRadioButton optExceptionToDiscountOnly1;
        private EnumList enumList2;
        private RadLabel radLabel7;
        private RadTextBox radTextBox5;
        private RadPageViewPage DeliveryGroupPage;
        private RadGridView grdDeliveryGroupContact;
        private RadCheckBox radCheckBox1;
        private RadDropDownList cboDepartment;
        private RadLabel radLabel20;
        private RadDropDownList cboDefaultPaymentType;
        private RadLabel radLabel27;
        private RadDateTimePicker dtpVIPProgram;
        private RadDateTimePicker dtpDateOfActivation;
        private RadLabel radLabel30;
        private RadDropDownList cboStock;
        private RadCheckBox chkStock;
        private RadCheckBox chkDepartment;
        private RadCheckBox chkAutoInvoice;
        private RadCheckBox chkNoEET;
        private RadTextBox txtLoginPassword;
        private RadTextBox txtLoginName;
        private RadLabel radLabel8;
        private RadLabel radLabel31;
        private RadCheckBox chkVatPayer;

        /// <summary>
        /// Builds only the controls and sets no service, contact or bindings, so the data methods
        /// below are not usable from an instance made this way.
        /// </summary>
        private ContactForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstuktor pro vytvoření kontaktu s počáteční kategorií
        /// </summary>
        /// <param name="contactCategory"></param>
        public ContactForm(ContactCategory contactCategory, bool generateCustomerNo)
        {
            // Must run first, because InitControls and the binding setup use the designer-made
            // controls.
            InitializeComponent();
            _accountService = ServiceLocator.Current.GetInstance<IAccountService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();
            _prodService = ServiceLocator.Current.GetInstance<IProductionService>();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();


            // Column setup and combo filling come before DataBind, which assigns the grid data
            // sources and reads the combo-backed values.
            InitControls();
            FillCombo();
            _contact = new Contact();
            // The new contact's country defaults to the configured country, cast with as, so a
            // non-string setting gives null.
            _contact.Country = _sysService.GetConfigValue(POS.DataService.Services.ConfigKey.Country) as string;
            _contact.Category = (int)contactCategory;
            _contact.PaymentType = 1;
            _contact.CountOfCopyOfInvoice = 1;
            _contact.InvoiceReportType = 1;
            // Unboxing cast: it throws if the configured current department is not a boxed int,
            // for example when it is null.
            _contact.OriginDepartmentID = (int)_accountService.GetConfigValue(POS.DataService.Services.ConfigKey.CurrentDepartmentID);

            // The given category is greyed out in the category list, so the user cannot pick it
            // for the new contact.
            enmCategory.DisabledValues = (int)contactCategory; //zakázaná volba nového kontaktu - půul a manažer nemůže vytvořit nového!

            DataBind();
        }

        /// <summary>
        /// Konstruktor pro editaci existujiciho kontaktu a 
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="fixedCategory"></param>
        public ContactForm(int contactID, ContactCategory fixedCategory)
        {
            // Same setup order as the create constructor, but the contact is loaded by ID rather
            // than built with defaults.
            InitializeComponent();

            _accountService = ServiceLocator.Current.GetInstance<IAccountService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();
            _prodService = ServiceLocator.Current.GetInstance<IProductionService>();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            InitControls();
            FillCombo();
            _contact = _accountService.GetContact(contactID);
            // The fixed category is greyed out in the category list, as in the create constructor.
            enmCategory.DisabledValues = (int)fixedCategory; //zakázaná volba nového kontaktu - půul a manažer nemůže vytvořit nového!

            DataBind();
        }

        /// <summary>
        /// Builds the weekly delivery-plan grid: a read-only plan number column, then seven combo
        /// columns GroupID1 to GroupID7 mapped Monday to Sunday, with headers in the current
        /// culture's day names.
        /// </summary>
        private void InitGridColumns()
        {
            _deliveryGroups = this._prodService.GetDeliveryGroupList();
            // The blank entry with key 0 lets a day show no group; without it a stored 0 would
            // match no item in the combo.
            _deliveryGroups.Insert(0, new DeliveryGroup() { pkID = 0, Name = "" });

            grdDeliveryGroupContact.Columns.Clear();

            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // All seven combo columns share the same list instance, so the blank entry inserted
            // above appears in every day.
            this.grdDeliveryGroupContact.Columns.AddRange(new GridViewDataColumn[] {

               new GridViewTextBoxColumn("PlanNo") //1
               {
                 Name = "PlanNo",
                 ReadOnly = true,
                 HeaderText = "Plán",
                 Width = 50
               },
               new GridViewComboBoxColumn("GroupID1") //2
               {
                 Name = "GroupID1",
                 HeaderText = culture.DateTimeFormat.GetDayName(DayOfWeek.Monday),
                 DataSource = _deliveryGroups,
                 DisplayMember = "Name",
                 ValueMember = "pkID",
               },
               new GridViewComboBoxColumn("GroupID2") //3
               {
                 Name = "GroupID2",
                 HeaderText = culture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday),
                 DataSource = _deliveryGroups,
                 DisplayMember = "Name",
                 ValueMember = "pkID",
               },
               new GridViewComboBoxColumn("GroupID3") //4
               {
                 Name = "GroupID3",
                 HeaderText = culture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday),
                 DataSource = _deliveryGroups,
                 DisplayMember = "Name",
                 ValueMember = "pkID",
               },
               new GridViewComboBoxColumn("GroupID4") //5
               {
                 Name = "GroupID4",
                 HeaderText = culture.DateTimeFormat.GetDayName(DayOfWeek.Thursday),
                 DataSource = _deliveryGroups,
                 DisplayMember = "Name",
                 ValueMember = "pkID",
               },
               new GridViewComboBoxColumn("GroupID5") //6
               {
                 Name = "GroupID5",
                 HeaderText = culture.DateTimeFormat.GetDayName(DayOfWeek.Friday),
                 DataSource = _deliveryGroups,
                 DisplayMember = "Name",
                 ValueMember = "pkID",
               },
               new GridViewComboBoxColumn("GroupID6") //7
               {
                 Name = "GroupID6",
                 HeaderText = culture.DateTimeFormat.GetDayName(DayOfWeek.Saturday),
                 DataSource = _deliveryGroups,
                 DisplayMember = "Name",
                 ValueMember = "pkID",
               },
               new GridViewComboBoxColumn("GroupID7") //8
               {
                 Name = "GroupID7",
                 HeaderText = culture.DateTimeFormat.GetDayName(DayOfWeek.Sunday),
                 DataSource = _deliveryGroups,
                 DisplayMember = "Name",
                 ValueMember = "pkID",
               },
           });
            grdDeliveryGroupContact.EnableFiltering = false;
            grdDeliveryGroupContact.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Runs after the controls and combos are ready and copies the contact's state into the
        /// grids, the search form and the unbound checkboxes; the work must finish before Load
        /// binds srcContact.
        /// </summary>
        private void DataBind()
        {
            // The plan grid's columns are created before its data source is set further down, so
            // the GroupID values bind to the combo columns.
            InitGridColumns();
            
            var stLst = _stockService.GetStockList(false, null);

            // Value 1 is greyed out in the payment list; the trailing note calls it credit.
            enmPayment.DisabledValues = 1; //disable credit

            grdCredits.DataSource = _contact.ContactCreditTransaction;
            // The two radio buttons mirror one boolean: the first shows true and the second shows
            // false; cmdOK_Click reads back only the first.
            optExceptionToDiscountOnly1.IsChecked = _contact.ExceptionsToDiscountOnly; //toto nechat jak to je se jmenuji Exception ale oni na to čte úplně jíny pohled!
            optExceptionToDiscountOnly2.IsChecked = !_contact.ExceptionsToDiscountOnly; //toto nechat jak to je se jmenuji Exception ale oni na to čte úplně jíny pohled!

            // A single search form is made per dialog and kept in a field; picked items arrive
            // through the OnStockItemInserting handler.
            _searchForm = new StockItemSearchForm(null, StockDocumentType.StockOutLimited, DateTime.Now);
            _searchForm.StockComboVisible = true;
            _searchForm.SimpleSelect = true;
            _searchForm.OnStockItemInserting += new StockItemSearchForm.StockItemInserting(_searchForm_OnStockItemInserting);

            cboStock.DataSource = new BindingList<Stock>(stLst);
            cboStock.DisplayMember = "Name";
            cboStock.ValueMember = "pkID";

            srcStockItems = new BindingSource();
            // ToList makes a detached snapshot, so changes to the contact's collection do not show
            // until the data source is reassigned, as the delete handler does.
            srcStockItems.DataSource = _contact.ContactStockItemException.Where(p => p.Deleted == false).ToList();
            srcStockItems.AllowNew = false;
            grdStockItems.DataSource = srcStockItems;


            // Plan rows come from the production service by contact key, not from the contact
            // object, and are saved separately on OK.
            this._contactDeliveryGroup = _prodService.GetDeliveryGroupListByContact(_contact.pkID);
            grdDeliveryGroupContact.DataSource = this._contactDeliveryGroup;

            // Each checkbox shows whether the nullable value is set; cmdOK_Click does the reverse
            // and clears the value when the box is unchecked.
            dtpVIPProgram.Checked = _contact.VIPStartDate != null;
            dtpDateOfActivation.Checked = _contact.DateOfActivation != null;

            chkDepartment.IsChecked = _contact.ParentDepartment_FK != null;
            chkStock.IsChecked = _contact.ParentStock_FK != null;

            // A null VAT flag is shown as the third, indeterminate state so that unknown stays
            // apart from false; OK maps it back to null.
            if (_contact.IsVatPayer == null)
            {
                chkVatPayer.CheckState = CheckState.Indeterminate;
            }

            this.EnableDisableControls();
        }

        /// <summary>
        /// Binding the contact here, rather than in the constructor, means the form's bindings take
        /// their values after DataBind has finished.
        /// </summary>
        private void ContactForm_Load(object sender, EventArgs e)
        {
            srcContact.DataSource = _contact;
            // The credit total is shown as text, not bound; with N2, 1234.5 reads as 1,234.50 in
            // an English culture.
            txtTotalCredit.Text = _contact.CreditAmount.ToString("N2");
        }

        /// <summary>
        /// Kontakt
        /// </summary>
        public Contact Contact
        {
            // The getter returns the live contact object, so its changes show through to the
            // caller.
            get { return _contact; }
            set
            {
                // The setter stores a clone of the given contact, so the dialog's edits do not
                // reach the caller's object.
                _contact = POS.DataService.Code.Entity.EntityClone.Clone(value);
            }
        }

        /// <summary>
        /// Naplní kombo pro stát
        /// </summary>
        private void FillCombo()
        {
            // Country items are key/value pairs with string keys; DisplayMember and ValueMember
            // name the pair's value and key.
            cboCountry.DataSource =
                _sysService.GetEnumeration(POS.DataService.Services.EnumerationType.Country, typeof(string));
            cboCountry.DisplayMember = "value";
            cboCountry.ValueMember = "key";

            // Price levels bind by Key and Value, capitalized here unlike the country and payment
            // lists.
            cboPriceLevel.DataSource = _posService.GetPriceLevels(true, true);
            cboPriceLevel.DisplayMember = "Value";
            cboPriceLevel.ValueMember = "Key";

            cboDepartment.DataSource = _sysService.GetDepartments(true);
            cboDepartment.DisplayMember = "Name";
            cboDepartment.ValueMember = "pkID";

            _paymentTypes = _sysService.GetEnumeration(POS.DataService.Services.EnumerationType.PaymentType, typeof(int));
            cboDefaultPaymentType.DisplayMember = "value";
            cboDefaultPaymentType.ValueMember = "key";
        }

        /// <summary>
        /// Sets up the credit and stock-exception grid columns and the deletion and parse handlers;
        /// it runs once, before DataBind.
        /// </summary>
        private void InitControls()
        {
            grdCredits.Columns.AddRange(new GridViewDataColumn[] {

               new GridViewTextBoxColumn("TransactionDate")
               {
                 // Column headers come from the display names in the metadata class, so renaming a
                 // header means changing that metadata.
                 HeaderText = typeof(ContactCreditTransaction.ContactCreditTransactionMetadata).GetDisplayName("TransactionDate"),
                 Width = 95
               },
               new GridViewDecimalColumn("TransactionAmount")
               {
                    FormatString = "{0:N2}",
                    DecimalPlaces = 2,
                    HeaderText = typeof(ContactCreditTransaction.ContactCreditTransactionMetadata).GetDisplayName("TransactionAmount"),
                    Width = 60
               },
               new GridViewTextBoxColumn("pkID")
               {
                 ReadOnly = true,
                 HeaderText = typeof(ContactCreditTransaction.ContactCreditTransactionMetadata).GetDisplayName("pkID"),
                 Width = 60
               },
               new GridViewTextBoxColumn("OriginID")
               {
                 ReadOnly = true,
                 HeaderText = typeof(ContactCreditTransaction.ContactCreditTransactionMetadata).GetDisplayName("OriginID"),
                 Width = 80
               },
               new GridViewTextBoxColumn("Note")
               {
                 ReadOnly = true,
                 HeaderText = typeof(ContactCreditTransaction.ContactCreditTransactionMetadata).GetDisplayName("Note"),
                 Width = 245
               },
        });

            // The stock-exception columns bind through nested property paths on the exception's
            // StockItem, so each row needs its StockItem loaded.
            grdStockItems.Columns.AddRange(new GridViewDataColumn[] {
               new GridViewTextBoxColumn("StockItem.ItemNo")
               {
                 ReadOnly = true,
                 HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),
                 Width = 70
               },
               new GridViewTextBoxColumn("StockItem.Name")
               {
                 ReadOnly = true,
                 HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),
                 Width = 150
               },
               new GridViewTextBoxColumn("StockItem.StockCategory.FullName")
               {
                 ReadOnly = true,
                 HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),
                 Width = 150
               },
        });
            this.grdStockItems.UserDeletingRow += new GridViewRowCancelEventHandler(grdStockItems_UserDeletingRow);

            grdStockItems.AllowAddNewRow = false;
            grdStockItems.AutoGenerateColumns = false;

            grdStockItems.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            cbrParent.ShowResetButton = true;
            // Needs a Text binding on this box from the designer code; the binding's indexer
            // returns null when there is none.
            txtCountOfCopyOfDeliveryNote.DataBindings["Text"].Parse += new ConvertEventHandler(txtCountOfCopyOfDeliveryNote_Parse);

            grdStockItems.UserDeletingRow += new GridViewRowCancelEventHandler(grdStockItems_UserDeletingRow);
        }

        /// <summary>
        /// Soft-deletes stock exceptions: each selected row's item is flagged Deleted, the grid's
        /// own removal is cancelled, and the list is rebuilt from the unflagged items.
        /// </summary>
        private void grdStockItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo rowInfo in e.Rows)
            {
                var itm = (ContactStockItemException)rowInfo.DataBoundItem;
                itm.Deleted = true;
            }

            // Cancelling stops the grid from taking rows out of its own snapshot list; the rebuild
            // below is what hides the flagged rows.
            e.Cancel = true;

            // With three exceptions and one deleted, the contact still holds all three with one
            // flagged and the grid shows two.
            this.srcStockItems.DataSource = _contact.ContactStockItemException.Where(p => p.Deleted == false).ToList();
        }

        /// <summary>
        /// Turns an empty delivery-note copy count into null, so the field can be cleared.
        /// </summary>
        private void txtCountOfCopyOfDeliveryNote_Parse(object sender, ConvertEventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                e.Value = null;
            }
        }

        /// <summary>
        /// Order matters: push the bound edits, copy the unbound controls into the contact,
        /// validate, then save.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits pending edits from the bound controls into the contact, so the
                // validation and save below see them.
                srcContact.EndEdit();
                _contact.ExceptionsToDiscountOnly = optExceptionToDiscountOnly1.IsChecked; //toto nechat jak to je se jmenuji Exception ale oni na to čte úplně jíny pohled!

                if (!dtpVIPProgram.Checked)
                {
                    _contact.VIPStartDate = null;
                }

                if (!dtpDateOfActivation.Checked)
                {
                    _contact.DateOfActivation = null;
                }

                if (!chkDepartment.Checked)
                {
                    _contact.ParentDepartment_FK = null;
                }

                if (!chkStock.Checked)
                {
                    _contact.ParentStock_FK = null;
                }

                if (chkVatPayer.CheckState == CheckState.Indeterminate)
                {
                    _contact.IsVatPayer = null;
                }

                // Setting DialogResult to None keeps the modal dialog open so the user can correct
                // the fields; the changes made above stay on the contact.
                if (!contactValidationProvider.IsValid || !this.ValidateCustomerNo())
                {
                    DialogResult = DialogResult.None;
                    return;
                }
                var savedContact = _accountService.SaveContact(_contact);

                // Delivery groups are saved after the contact and use the returned key, because a
                // new contact has no key until SaveContact returns.
                this._prodService.SaveDeliveryGroupList(savedContact.pkID, _contactDeliveryGroup);
                _contact = savedContact;

            }
            catch (ValidationException ex)
            {
                // Validation errors from the save are shown as a message, and the dialog stays
                // open.
                MessageBox.Show(ex.Message.ToString());
                DialogResult = DialogResult.None;
            }

        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Cancels the pending edit on the current bound item; changes made by hand to the
            // contact or the grid lists are not undone.
            srcContact.CancelEdit();
        }

        /// <summary>
        /// A false result cancels the Validating event, which keeps focus in the customer number
        /// box.
        /// </summary>
        private void txtCustomerNo_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidateCustomerNo())
            {
                e.Cancel = true;
            }
        }
    }
}
