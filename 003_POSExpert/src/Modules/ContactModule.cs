/*
 * Lists contact records in a read-only, filterable grid and attaches toolbar commands to create,
 * edit, credit, delete and batch-change them. RefreshModule asks the account service for the
 * contacts of the current category filter and wraps them in a BindingList that the grid binds to.
 * The add, edit and credit handlers write the dialog result back into that list in place, so
 * RefreshModule must have run before them. Delete and batch change go through the service and then
 * reload the whole list. InitializeComponent has to run before InitGridColumns, because the
 * columns are added to the grid it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using CommonServiceLocator;

using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Expert.Properties;
using POS.Expert.Localization;
using POS.Security;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Module hosting the contact grid. CheckPermission, the toolbar hook and the refresh and close
    /// overrides come from ModuleBase.
    /// </summary>
    public class ContactModule : ModuleBase
    {
        /// <summary>
        /// Resolved once in the constructor and used for every read and write in this module.
        /// </summary>
        private IAccountService _accountService; 
        /// <summary>
        /// List the grid is bound to. Each refresh replaces it with a new instance, and the add,
        /// edit and credit handlers change its items so the grid updates without a reload.
        /// </summary>
        private BindingList<Contact> _data ;
        /// <summary>
        /// Category passed both to GetContactList and to each ContactForm opened here. It starts as
        /// ContactCategory.None.
        /// </summary>
        private ContactCategory _categoriesFilter;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGridView grdContactList;

        public ContactModule()
        {
            InitializeComponent();

            _accountService = ServiceLocator.Current.GetInstance<IAccountService>();
            _categoriesFilter = ContactCategory.None;

           
            // Adds the data columns to the grid that InitializeComponent created just above.
            InitGridColumns();

        }
        /// <summary>
        /// Setting the filter does not reload the grid; the new value takes effect on the next
        /// RefreshModule call.
        /// </summary>
        public ContactCategory CategoriesFilter
        {
            get { return _categoriesFilter; }
            set { _categoriesFilter = value; }
        }
        /// <summary>
        /// Tells the base module which grid to export when an Excel export is requested.
        /// </summary>
        public override RadGridView ExcelExportGrid
        {
            get { return this.grdContactList; }
        }
        /// <summary>
        /// Adds the base toolbar items first, then appends the contact commands, with separators
        /// between the groups.
        /// </summary>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            
            toolBar.Items.AddRange(new RadCommandBarBaseItem[] {new CommandBarButton
            {Name="NewContact", Text=Localization.ContactModule.NewContact, ToolTipText = Localization.ContactModule.NewContactToolTip 
                , Image=global::POS.Expert.Properties.Resources.General_NewRecord, TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText
            },new CommandBarButton
            {Name="EditContact", Text=Localization.ContactModule.EditContact, ToolTipText = Localization.ContactModule.EditContactToolTip 
                , Image=global::POS.Expert.Properties.Resources.General_EditRecord, TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText
            }, new CommandBarButton
            {Name="AddCredit", Text=Localization.ContactModule.AddCredit, ToolTipText = Localization.ContactModule.AddCreditToolTip 
                , Image=global::POS.Expert.Properties.Resources.Contact_AddCredit, TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText
            }, 
            new CommandBarSeparator(), new CommandBarButton
            {Name="DeleteContact", Text=Localization.ContactModule.DeleteContact, ToolTipText = Localization.ContactModule.DeleteContactToolTip
                 ,Image=global::POS.Expert.Properties.Resources.General_DeleteRecord, TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText
            }, new CommandBarSeparator(),new CommandBarButton()
                                        {Name = "MainContactEdit", Text = Localization.ContactModule.MainContactEdit, ToolTipText = Localization.ContactModule.MainContactEditToolTip 
                                            ,Image=global::POS.Expert.Properties.Resources.ContactEdit, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText
                                        }, new CommandBarSeparator()
            , new CommandBarButton{Name="BatchChange", Text=Localization.ContactModule.BatchChange, ToolTipText = Localization.ContactModule.BatchChangeToolTip 
                , Image=global::POS.Expert.Properties.Resources.Order_ProcessOrder1, TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText
            }});

            // Each handler is found by the Name given to its button above, so renaming a button
            // means changing its key here too.
            toolBar.Items["NewContact"].Click += new EventHandler(NewItem_Click);
            toolBar.Items["EditContact"].Click += new EventHandler(OpenItem_Click);
            toolBar.Items["AddCredit"].Click += new EventHandler(AddCredit_Click);
            toolBar.Items["DeleteContact"].Click += new EventHandler(DeleteItem_Click);
            toolBar.Items["MainContactEdit"].Click += new EventHandler(MainContactEdit_Click);
            toolBar.Items["BatchChange"].Click += new EventHandler(BatchChange_Click);
        }

        /// <summary>
        /// Each column name matches a Contact property, so binding fills it by name. The header
        /// text comes from the display name declared for that property on Contact.ContactMetadata.
        /// </summary>
        private void InitGridColumns()
        {
            this.grdContactList.Columns.AddRange(new GridViewDataColumn[] { 
                new GridViewTextBoxColumn("CustomerNo")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "CustomerNo") }                 
                 ,new GridViewTextBoxColumn("FirstName")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "FirstName") } 
                ,new GridViewTextBoxColumn("LastName")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "LastName") } 
                ,new GridViewTextBoxColumn("CompanyName")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "CompanyName") } 
                ,new GridViewTextBoxColumn("Street")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Street") } 
                ,new GridViewTextBoxColumn("City")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "City") }
                ,new GridViewTextBoxColumn("Zip")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Zip") } 
                ,new GridViewTextBoxColumn("Phone1")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Phone1") } 
                ,new GridViewTextBoxColumn("Phone2")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Phone2") } 
                ,new GridViewTextBoxColumn("Email1")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Email1") } 
                ,new GridViewTextBoxColumn("Email2")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Email2") } 
                ,new GridViewTextBoxColumn("Designation")
                 {HeaderText= LocalizationExtensions.GetDisplayName(typeof(Contact.ContactMetadata), "Designation") }
             });
            // Multi-select lets the delete command remove several contacts at once.
            this.grdContactList.MultiSelect = true;
            this.grdContactList.EnableFiltering = true;
            // A double-click on a cell runs the same path as the Edit toolbar button.
            this.grdContactList.CellDoubleClick+=new GridViewCellEventHandler(radGridView1_CellDoubleClick);
        }

       
        void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            OpenItem_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// The grid is detached before the old list is cleared, so the Clear no longer reaches the
        /// grid. The new service result is then wrapped in a fresh BindingList and rebound.
        /// </summary>
        public override void RefreshModule()
        {
            IList<Contact> data = _accountService.GetContactList(CategoriesFilter);
            grdContactList.DataSource = null;

            if(_data != null)
            {
                _data.Clear();
            }
            _data = new BindingList<Contact>(data);
            grdContactList.DataSource = _data;
        }
        #region Events Region
        /// <summary>
        /// Opens an empty contact form that generates a customer number. On OK it appends the
        /// form's contact to the bound list, so no reload from the service is needed.
        /// </summary>
        private void NewItem_Click(object sender, EventArgs e)
        {
            if(!CheckPermission(POS.Security.AccessRight.Add))            
            {
                MessageBox.Show(Properties.Resources.AccessDenied ,Properties.Resources.Information,MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            ContactForm frm = new ContactForm(_categoriesFilter, generateCustomerNo:true);
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                _data.Add(frm.Contact);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the dialog result.
            frm.Dispose();
        }
        /// <summary>
        /// Edits the grid's current row. With no current row, nothing happens after the permission
        /// check.
        /// </summary>
        private void OpenItem_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(POS.Security.AccessRight.Add))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (grdContactList.CurrentRow != null)
            {
                Contact contact = (Contact)grdContactList.CurrentRow.DataBoundItem;
                // The form is given only the contact's pkID and the current category, not the
                // object itself.
                ContactForm frm = new ContactForm(contact.pkID, _categoriesFilter);
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Instead of using the form's object, this re-reads the saved contact from the
                    // service and puts it at the position of the row that was edited, so the grid
                    // shows the stored values.
                    _data[_data.IndexOf(contact)] = _accountService.GetContact(frm.Contact.pkID);
                }
                frm.Dispose();
            }
        }
        /// <summary>
        /// Opens the credit dialog for the current row's contact. On OK it reloads that one contact
        /// by pkID and swaps it into the list in the same way as an edit.
        /// </summary>
        private void AddCredit_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(POS.Security.AccessRight.Add))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (grdContactList.CurrentRow != null)
            {
                Contact contact = (Contact)grdContactList.CurrentRow.DataBoundItem;
                ContactAddCreditForm frm = new ContactAddCreditForm(contact);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _data[_data.IndexOf(contact)] = _accountService.GetContact(contact.pkID);
                }
                frm.Dispose();
            }
        }

        

        private void DeleteItem_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(POS.Security.AccessRight.Delete))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }      
            // Confirmation is asked only when at least one row is selected. With no rows selected
            // the click does nothing.
            if ( this.grdContactList.SelectedRows.Count!=0 && MessageBox.Show(Properties.Resources.DeleteItemConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The selected contacts are copied into a list before any delete, and each is
                // deleted through the service one at a time. A single reload follows instead of
                // removing rows from the list.
                foreach (Contact contact in (this.grdContactList.SelectedRows.Select(x=>(Contact)x.DataBoundItem).ToList()))
                {                
                    _accountService.DeleteContact(contact);
                }
                RefreshModule();
            }
        }
        /// <summary>
        /// Opens the contact whose id is stored under the MainContact config key, cast to int and
        /// shown with no category. The dialog result is ignored and the grid is not reloaded.
        /// </summary>
        private void MainContactEdit_Click(object sender, EventArgs e)
        {
            ContactForm frm = new ContactForm((int)_accountService.GetConfigValue(ConfigKey.MainContact)
                ,ContactCategory.None);
            frm.ShowDialog(this);
        }
        private void BatchChange_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(POS.Security.AccessRight.Add))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // This local service instance hides the field of the same name for the rest of the
            // method.
            IAccountService _accountService = ServiceLocator.Current.GetInstance<IAccountService>();
            ContactChangeForm changeForm = new ContactChangeForm();
            if (changeForm.ShowDialog(this) == DialogResult.OK)
            {
                // Built from the grid's ChildRows rather than SelectedRows, so it holds every row
                // the grid presents under its current filters and sorting.
                List<Contact> selectedRows = this.grdContactList.ChildRows.Select(c => (Contact)c.DataBoundItem).ToList();
                // Only the credit, discount and price-level change types reach the service. Any
                // other selection changes nothing, but the list is still reloaded.
                switch (changeForm.SelectedType)
                {
                    case ContactChangeForm.ChangeType.CustomerCredit:
                        _accountService.ChangeCreditPercent(selectedRows, changeForm.CustomerCreditPercent);
                        break;
                    case ContactChangeForm.ChangeType.Discount:
                        _accountService.ChangeDiscountPercent(selectedRows, changeForm.CustomerDiscount);
                        break;
                    case ContactChangeForm.ChangeType.PriceLevel:
                        _accountService.ChangePriceLevel(selectedRows,changeForm.PriceLevel);
                        break;
                }
                RefreshModule();
            }
        }
        #endregion Events Region


        /// <summary>
        /// Always allows the module to close, because edits are saved through modal dialogs and
        /// never held pending in the grid.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid is docked to fill the module, read-only, filterable and without a new-row line,
        /// so all changes go through the toolbar commands.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdContactList = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).BeginInit();
            this.SuspendLayout();
            // grdContactList
            this.grdContactList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContactList.Location = new System.Drawing.Point(0, 0);
            this.grdContactList.MasterTemplate.AllowAddNewRow = false;
            this.grdContactList.MasterTemplate.EnableFiltering = true;
            this.grdContactList.Name = "grdContactList";
            this.grdContactList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdContactList.ReadOnly = true;
           
            this.grdContactList.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdContactList.Size = new System.Drawing.Size(669, 318);
            this.grdContactList.TabIndex = 0;
            this.grdContactList.Text = "radGridView1";
            // ContactModule
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdContactList);
            this.Name = "ContactModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
