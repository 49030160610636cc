/*
 * Hosts the contact grid as a module with a toolbar for creating, editing, crediting and deleting
 * contacts. The constructor resolves the account service from the service locator, hands it to the
 * grid and starts with the Undefined category filter. Every toolbar action first checks the
 * module's permission, Write for most and Delete for removal, then works on the grid's
 * CurrentContact and refreshes the grid only when a dialog ends with OK or a deletion is
 * confirmed. CategoriesFilter keeps the module's and the grid's category in step and is also
 * passed to ContactForm.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.GridView.CellValueNotifing;
using POS.DataService.Services;
using POS.Expert.Controls;
using POS.Expert.Forms;
using POS.Expert.Modules;
using POS.Expert.Properties;
using POS.Security;
using CommonServiceLocator;
using POS.DataService.Model;

namespace POS.Expert.Modules
{
    public partial class ContactModule2 : ModuleBase
    {
        IAccountService _accountService;
        ContactCategory _categoriesFilter;
        public ContactModule2()
        {
            InitializeComponent();
            // InitializeComponent has to run before this block, because it creates grdContactList,
            // which InitializeGrid then fills with columns and the service.
            _accountService = ServiceLocator.Current.GetInstance<IAccountService>();
            _categoriesFilter = ContactCategory.Undefined;
            grdContactList.InitializeGrid(_accountService);
        }

        public ContactCategory CategoriesFilter
        {
            get { return _categoriesFilter; }
            set
            {
                _categoriesFilter = value;
                // The grid already holds the service by now, so unlike the designer's assignment
                // this value is kept and, with the designer's VirtualMode set to true, the cached
                // rows are rebuilt for the new category.
                grdContactList.ContactCategory = (int)_categoriesFilter;
            }
        }        

        /// <summary>
        /// The export uses the same grid the user sees, so it follows its current category and
        /// filter.
        /// </summary>
        public override Telerik.WinControls.UI.RadGridView ExcelExportGrid
        {
            get
            {
                return grdContactList;
            }
        }

        public override void InitToolbar(Telerik.WinControls.UI.CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            // Order matters: the handlers below are wired by position, with the separator at index
            // 3 between AddCredit and Delete.
            toolBar.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            new Telerik.WinControls.UI.CommandBarButton() {
                Text = Localization.ContactModule.NewContact,
                ToolTipText = Localization.ContactModule.NewContactToolTip,
                Image = Properties.Resources.General_NewRecord,
                TextImageRelation = TextImageRelation.ImageBeforeText
            },
            new Telerik.WinControls.UI.CommandBarButton() {
                Text = Localization.ContactModule.EditContact,
                ToolTipText = Localization.ContactModule.EditContactToolTip,
                Image = Properties.Resources.General_EditRecord,
                TextImageRelation = TextImageRelation.ImageBeforeText
            },
            new Telerik.WinControls.UI.CommandBarButton() {
                Text = Localization.ContactModule.AddCredit,
                ToolTipText = Localization.ContactModule.AddCreditToolTip,
                Image = Properties.Resources.Contact_AddCredit,
                TextImageRelation = TextImageRelation.ImageBeforeText
            },
            new Telerik.WinControls.UI.CommandBarSeparator() , 
            new Telerik.WinControls.UI.CommandBarButton() {
                Text = Localization.ContactModule.DeleteContact,
                ToolTipText = Localization.ContactModule.DeleteContactToolTip,
                Image = Properties.Resources.General_DeleteRecord,
                TextImageRelation = TextImageRelation.ImageBeforeText
            }
        });
            // These indices assume the buttons above are the first items in the strip; inserting
            // or reordering items shifts which handler each button gets.
            toolBar.Items[0].Click += new EventHandler(NewItem_Click);
            toolBar.Items[1].Click += new EventHandler(OpenItem_Click);
            toolBar.Items[2].Click += new EventHandler(AddCredit_Click);
            toolBar.Items[4].Click += new EventHandler(DeleteItem_Click);
        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-click goes through the edit path, so it gets the same Write check and
            // no-selection guard.
            OpenItem_Click(this, EventArgs.Empty);
        }

        public override void RefreshModule()
        {
            grdContactList.RefreshContent();
        }

        private void NewItem_Click(object sender, EventArgs e)
        {
            // On a denied right the user sees an information box and no dialog opens.
            if (!CheckPermission(AccessRight.Write))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The using block disposes the modal form once it closes, whatever the result.
            using (ContactForm contactForm = new ContactForm(_categoriesFilter, true))
            {
                DialogResult rslt = contactForm.ShowDialog(this);
                if (rslt == DialogResult.OK)
                {
                    // Only OK refreshes, so a cancelled dialog leaves the grid as it is.
                    grdContactList.RefreshContent();
                }
            }
        }

        private void OpenItem_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(AccessRight.Write))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // CurrentContact is null with no selected row, in which case the click does nothing.
            POS.DataService.Model.Contact contact = grdContactList.CurrentContact;
            if(contact != null)
            {
                // Only the key is passed, so the form works with its own copy of the record rather
                // than the one read here.
                using (ContactForm contactForm = new ContactForm(contact.pkID, _categoriesFilter))
                {
                    DialogResult rslt = contactForm.ShowDialog(this);
                    if (rslt == DialogResult.OK)
                    {
                        grdContactList.RefreshContent();
                    }
                }
            }
        }

        private void AddCredit_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(AccessRight.Write))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            POS.DataService.Model.Contact contact = grdContactList.CurrentContact;
            if (contact != null)
            {
                // Unlike the edit form, this dialog receives the loaded Contact object itself.
                using (ContactAddCreditForm contactForm = new ContactAddCreditForm(contact))
                {
                    DialogResult rslt = contactForm.ShowDialog();
                    if (rslt == DialogResult.OK)
                    {
                        grdContactList.RefreshContent();
                    }
                }
            }
        }

        private void DeleteItem_Click(object sender, EventArgs e)
        {
            // Removal needs the Delete right, not Write.
            if (!CheckPermission(AccessRight.Delete))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            POS.DataService.Model.Contact contact = grdContactList.CurrentContact;
            if (contact != null)
            {
                if (MessageBox.Show(POS.Expert.Properties.Resources.DeleteItemConfirmation, POS.Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The contact is removed before the refresh, so the rebuilt cache no longer
                    // contains it; choosing No leaves both service and grid untouched.
                    _accountService.DeleteContact(contact);
                    grdContactList.RefreshContent();
                }
            }
        }

        /// <summary>
        /// All changes go through modal dialogs or immediate service calls, so the module keeps
        /// nothing pending and closing is never blocked.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }
    }
}
