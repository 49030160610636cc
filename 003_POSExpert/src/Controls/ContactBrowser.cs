/*
 * Shows one contact as read-only text beside a browse button that opens a contact search dialog. A
 * contact can be set directly as an object, set by its key through SelectedContactID (which loads
 * it from the account service resolved on first use), or picked in the dialog. Each of these paths
 * ends in SetContactLabel, so the text always matches _selectedContact. Only the dialog path
 * raises OnSelectedContactChanged; the property setters do not.
 */
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Forms;
using CommonServiceLocator;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    public partial class ContactBrowser : UserControl
    {
        private Contact _selectedContact;
        private IAccountService _accService;

        public event EventHandler OnSelectedContactChanged;

        public ContactBrowser()
        {
            InitializeComponent();
            // Default category handed to the search dialog until a caller sets another one.
            ContactTypeFilter = ContactCategory.None;
        }

        public ContactCategory ContactTypeFilter
        {
            get;
            set;
        }

        public Contact SelectedContact
        {
            get { return _selectedContact; }
            set
            {
                _selectedContact = value;
                SetContactLabel();
            }
        }

        [Bindable(true)]
        public int? SelectedContactID
        {
            get { return _selectedContact == null ? (int?)null : _selectedContact.pkID; }
            // Outside design mode, a non-null key is looked up through the account service, and an
            // unknown key or a null clears the selection. In design mode the stored contact is
            // left unchanged, but the text is still refreshed.
            set
            {
                if (!DesignMode)
                {
                    if (value != null)
                    {
                        if (_accService == null)
                        {
                            _accService = ServiceLocator.Current.GetInstance<IAccountService>();
                        }
                        Contact c = _accService.GetContact(value.Value);
                        if (c != null)
                        {
                            _selectedContact = c;
                        }
                        else
                            _selectedContact = null;
                    }
                    else
                        _selectedContact = null;
                }
                SetContactLabel();
            }

        }

        private void SetContactLabel()
        {
            if (_selectedContact != null)
            {
                // Joins first name, last name and company with single spaces, so missing parts
                // leave extra spaces; for example, first "A", last "B" and no company give "A B ".
                txtContact.Text = string.Format("{0} {1} {2}",_selectedContact.FirstName,_selectedContact.LastName,_selectedContact.CompanyName);
            }
            else
            {
                txtContact.Text = "";
            }
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (ContactSearchForm cSearchForm = new Forms.ContactSearchForm(ContactTypeFilter))
            {
                // The parent form owns the dialog. On any result other than OK, the selection and
                // the event are left untouched, and the using block disposes the dialog after it
                // closes.
                if (cSearchForm.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    SelectedContact = cSearchForm.SelectedContact;
                    if (OnSelectedContactChanged != null)
                    {
                        OnSelectedContactChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
    }
}
