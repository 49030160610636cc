/*
 * Lets the user search contacts of one category and pick one. The public constructor resolves the
 * account service, builds the grid columns and loads a first list using the search box text.
 * Refresh reloads that list with the current search text, and OK copies the binding source's
 * current row into SelectedContact. Enter switches roles: while typing in the search box it runs a
 * search, and after a search it confirms the selection.
 */
using POS.DataService;
using POS.DataService.Code;
using POS.DataService.Services;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    public partial class ContactSearchForm : POSBaseForm
    {
        private IAccountService _accService = null;
        private BindingSource _data = null;
        private ContactCategory _contactTypeFilter;

        /// <summary>
        /// Only runs the designer setup, so the service, binding source and filter stay unset and
        /// nothing is loaded.
        /// </summary>
        private ContactSearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ContactSearchForm(ContactCategory contactTypeFilter)
        {
            InitializeComponent();

            _contactTypeFilter = contactTypeFilter;

            _accService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IAccountService>();

            this.txtSearchFor.GotFocus += new EventHandler(txtSearchFor_GotFocus);
            this.txtSearchFor.Focus();

            // Must be created before InitGridColumns, which assigns its DataSource.
            _data = new BindingSource();
            InitGridColumns();
        }

        public DataService.Model.Contact SelectedContact { get; set; }

        private void InitGridColumns()
        {
            // Each column binds to the Contact property with the same name, and its header comes
            // from that property's display name on the metadata type.
            grdContacts.Columns.AddRange(
                new GridViewDataColumn[] 
                {                    
                    new GridViewTextBoxColumn("CustomerNo")
                    {
                        Width = 50,
                        HeaderText = typeof(DataService.Model.Contact.ContactMetadata).GetDisplayName("CustomerNo")
                    },
                    new GridViewTextBoxColumn("FirstName")
                    {
                        Width = 50,
                        HeaderText = typeof(DataService.Model.Contact.ContactMetadata).GetDisplayName("FirstName")
                    },
                    new GridViewTextBoxColumn("LastName")
                    {
                        Width = 50,
                        HeaderText = typeof(DataService.Model.Contact.ContactMetadata).GetDisplayName("LastName")
                    },
                    new GridViewTextBoxColumn("CompanyName")
                    {
                        Width = 50,
                        HeaderText = typeof(DataService.Model.Contact.ContactMetadata).GetDisplayName("CompanyName")
                    },
                    new GridViewTextBoxColumn("Designation")
                    {
                        Width = 50,
                        HeaderText = typeof(DataService.Model.Contact.ContactMetadata).GetDisplayName("Designation")
                    },
                    new GridViewTextBoxColumn("CreditAmount")
                    {
                        Width = 50,
                        HeaderText = typeof(DataService.Model.Contact.ContactMetadata).GetDisplayName("CreditAmount"),
                        FormatString = "{0:N2}"
                    },
                    new GridViewTextBoxColumn("City")
                    {
                        Width = 50,
                        HeaderText = typeof(DataService.Model.Contact.ContactMetadata).GetDisplayName("City")
                    }
                 }
            );

            // With auto-generation off, the grid shows only the seven columns added above.
            grdContacts.AutoGenerateColumns = false;
            grdContacts.EnableFiltering = true;

            // First load, using whatever text the search box holds at construction.
            _data.DataSource = _accService.GetContactList(_contactTypeFilter, txtSearchFor.Text);
            this.grdContacts.DataSource = _data;
        }

        private void txtSearchFor_GotFocus(object sender, EventArgs e)
        {
            // Returning to the search box makes Enter run a search again, undoing the switch to OK
            // made after a refresh.
            this.AcceptButton = cmdRefresh;
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Swapping the data on the same BindingSource updates the grid without rebinding
            // grdContacts.
            _data.DataSource = _accService.GetContactList(_contactTypeFilter, txtSearchFor.Text);

            this.AcceptButton = cmdOK;
            this.grdContacts.Focus();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, so SelectedContact is cleared. The dialog
            // still closes with OK because of the button's DialogResult.
            if (_data.Current != null)
            {
                // The cast throws if the current item is not a Contact.
                SelectedContact = (DataService.Model.Contact)_data.Current;                
            }
            else
            {
                SelectedContact = null;
            }
        }

        private void ContactSearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {            
        }
    }
}
