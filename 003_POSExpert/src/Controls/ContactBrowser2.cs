/*
 * Lets the user choose a contact from a drop-down grid of contacts filtered by category, with an
 * optional reset button. Setting ContactCategory loads the list through the account service
 * (resolved from the service locator if none was assigned) and binds it; the value-change handler
 * can only match a key to a row after that. A selection can come from SelectedContact, from
 * SelectedContactID, which loads the contact by key, or from the combo's own value change, which
 * maps the chosen key back to the loaded list. Listeners get OnSelectedValueChanged on each value
 * change and OnSelectedValueConfirmed when Enter is pressed.
 */
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    public partial class ContactBrowser2 : UserControl
    {
        private IAccountService _accService;
        private Contact _selectedContact;
        private ContactCategory _category;
        private IContainer components;
        private RadMultiColumnComboBox cboContact;
        private RadButton cmdReset;
        private RadThemeManager radThemeManager1;

        public event EventHandler OnSelectedValueChanged;
        public event EventHandler OnSelectedValueConfirmed;

        public ContactBrowser2()
        {
            InitializeComponent();
            // The text shows FullName and the value is pkID, the key that the value-change handler
            // and SelectedContact use to match rows; the drop-down can be resized and is at least
            // 200 high.
            var cbxEle = cboContact.MultiColumnComboBoxElement;
            cbxEle.DropDownSizingMode = SizingMode.UpDownAndRightBottom;
            cbxEle.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            cbxEle.DisplayMember = "FullName";
            cbxEle.ValueMember = "pkID";
            cbxEle.DropDownMinSize = new Size(cbxEle.DropDownMinSize.Width, 200);

            //create some columns for the table in the dropped down area
            cbxEle.Columns.AddRange(
            new GridViewDataColumn[] {
                new GridViewTextBoxColumn("pkID"){Width = 20,HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact), "pkID")},
                new GridViewTextBoxColumn("FullName"){Width = 150, HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact), "FullName")},
                new GridViewTextBoxColumn("CustomerNo") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "CustomerNo")},
                new GridViewTextBoxColumn("Street") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Street")},
                new GridViewTextBoxColumn("City") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "City")},
                new GridViewTextBoxColumn("Zip") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Zip")}
            });

            cboContact.SelectedValueChanged += new EventHandler(cboContact_SelectedValueChanged);
            cboContact.KeyPress += new KeyPressEventHandler(cboContact_KeyPress);
        }

        private void cboContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') only signals confirmation of the current value; it does not itself
            // change the selection.
            if (e.KeyChar == '\r' && OnSelectedValueConfirmed != null)
            {
                OnSelectedValueConfirmed(this, EventArgs.Empty);
            }
        }

        public IAccountService AccountService
        {
            get { return _accService; }
            set { _accService = value; }
        }
        public ContactCategory ContactCategory
        {
            get
            { return _category;}
            set
            {
                // The category is stored even in design mode. Only at run time does each set
                // reload the list for that category and add a Contains filter on the display
                // column, starting with an empty value.
                _category = value;
                if (!DesignMode)
                {
                    if (_accService == null)
                    {
                        _accService = ServiceLocator.Current.GetInstance<IAccountService>();
                    }
                    var lst = _accService.GetContactList(_category);
                    cboContact.DataSource = lst;
                    FilterDescriptor descriptor = new FilterDescriptor(cboContact.DisplayMember, FilterOperator.Contains, string.Empty);
                    cboContact.EditorControl.FilterDescriptors.Add(descriptor);
                }
        
            }
        }

        public Contact SelectedContact
        {
            get { return _selectedContact; }
            // _selectedContact is assigned before SelectedValue so that, if the value-change
            // handler runs, it either finds the same key in the list or, for a contact not in the
            // loaded list, keeps this object instead of clearing it. The text is taken directly
            // from FullName, or is empty for null.
            set { cboContact.SuspendUpdate();
                    _selectedContact=value;
                    cboContact.SelectedValue = _selectedContact==null?(int?)null:_selectedContact.pkID;
                    cboContact.Text = _selectedContact==null?"": _selectedContact.FullName;
                cboContact.ResumeUpdate();
            }
        }

        [Bindable(true)]
        public int? SelectedContactID
        {
            get
            {
                return _selectedContact==null? (int?)null : _selectedContact.pkID;
            }
            set
            {
                // Outside design mode, a key is loaded and passed through SelectedContact so the
                // combo value and text follow; an unknown key or a null clears the selection. In
                // design mode nothing changes.
                if (!DesignMode)
                {
                    
                    if (value.HasValue)
                    {
                        if (_accService == null)
                        {
                            _accService = ServiceLocator.Current.GetInstance<IAccountService>();
                        }
                        Contact c = _accService.GetContact(value.Value);
                        if (c != null)
                        {
                            SelectedContact = c;
                        }
                        else
                            SelectedContact = null;
                    }
                    else
                        SelectedContact = null;
                }
            }
        }

        public bool ShowResetButton
        {
            get { return cmdReset.Visible; }
            set { cmdReset.Visible = value; }
        }

        private void cmdReset_Click(object sender, EventArgs e)
        {
            // Clearing goes through SelectedContact so the combo value and text are reset as well.
            SelectedContact = null;
        }

        /// <summary>
        /// Vyber v seznamu: polozka se najde podle hodnoty v nactenem seznamu.
        /// </summary>
        private void cboContact_SelectedValueChanged(object sender, EventArgs e)
        {
            // Maps the combo's key back to the loaded list. With rows keyed 1, 2 and 3, value 2
            // selects contact 2, null clears the selection, and 7 (not in the list) leaves
            // _selectedContact as it was. If no Contact list is bound, nothing changes. The event
            // is raised in every case, even when the selection stays the same.
            var items = cboContact.DataSource as IEnumerable<Contact>;
            var id = cboContact.SelectedValue as int?;
            if (items != null && (id == null || items.Any(i => i.pkID == id)))
                _selectedContact = id == null ? null : items.First(i => i.pkID == id);
            if (OnSelectedValueChanged != null)
                OnSelectedValueChanged(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
