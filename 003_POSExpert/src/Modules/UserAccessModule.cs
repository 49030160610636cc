/*
 * Lets a user view and edit per-module access rights in two linked panes: a list on the left and a
 * checkbox grid on the right. With _showUsers true the list holds every user, and the grid holds
 * the modules of the chosen category with the selected user's rights. With it false the list holds
 * the category's modules, and the grid holds the users of the selected module. Selecting a list
 * row calls RefreshGrid, which binds a fresh BindingList of ModuleUserView rows; each checkbox
 * change is folded into one access mask and saved through the system service. The toolbar adds
 * user maintenance, a mode toggle, a category selector, settings dialogs, database backup and data
 * deletion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Services;
using POS.DataService.ModelView;
using POS.DataService.Model;
using POS.DataService.Code;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using POS.Security;

namespace POS.Expert.Modules
{
    [Authorization("7D2C9F65-DDB2-4883-B1EA-B37DA359FD61")]
    public class UserAccessModule : ModuleBase
    {
        /// <summary>
        /// Resolved once in the constructor through the service locator; every data read and write
        /// in this module goes through it.
        /// </summary>
        private ISystemService _sysService;
        /// <summary>
        /// ShowModulesByUser sets this and clears _currentModule, and ShowUsersByModule does the
        /// reverse, so after a grid refresh at most one of the two is non-null; the mode toggle
        /// clears the one for the mode being left.
        /// </summary>
        private User _currentUser;
        private Module _currentModule;
        /// <summary>
        /// The rows currently bound to the grid, replaced on each grid refresh; Edit and Delete use
        /// it as the key into the grid's BindingContext to find the current row.
        /// </summary>
        private BindingList<ModuleUserView> _srcModuleUsers;
        /// <summary>
        /// Only the category drop-down handler sets this. The module list, the modules-by-user
        /// query and the write/delete column visibility all read it, so a category must be chosen
        /// before those paths run.
        /// </summary>
        private ModuleGroup _selectedCategory;
        /// <summary>
        /// True means users in the list and modules in the grid. InitToolbar and InitGridView read
        /// it once, for the toggle's first state and the first grid header; afterwards only the
        /// toggle handler changes it.
        /// </summary>
        public bool _showUsers = true;

        public UserAccessModule()
        {
            // InitializeComponent must come first, because it creates the list, grid and image
            // lists that InitGridView then configures.
            this.InitializeComponent();
            this._sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            this.InitGridView();
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            // Category ComboBox
            CommandBarDropDownList cboCategory = null;
            // Categories are loaded once, when the toolbar is built; the drop-down binds
            // ModuleGroup objects, showing Name and using pkID as the value.
            IList<ModuleGroup> slCategories = this._sysService.GetModuleGroupList();
            cboCategory = new CommandBarDropDownList()
            {
                DropDownStyle = RadDropDownStyle.DropDownList,
                DataSource = slCategories,
                DisplayMember = "Name",
                ValueMember = "pkID",
                DropDownMinSize = new Size(0, 200)
            };
            // Attached only after DataSource is assigned, so selection changes made during binding
            // do not reach the handler; the event comes from the inner list element, which is why
            // the handler casts its sender to RadListElement.
            cboCategory.ListElement.SelectedIndexChanged += new PositionChangedEventHandler(cboCategory_SelectedIndexChanged);


            // Each item gets a Name so its Click handler can be wired below by lookup in
            // toolBar.Items; a renamed item needs the matching lookup changed too. The category
            // drop-down is appended last.
            toolBar.Items.AddRange(
                new RadCommandBarBaseItem[]{
                    // New User
                    new CommandBarButton() {
                        Name = "NewUser",
                        Text = Localization.UserAccessModule.NewUser,
                        ToolTipText = Localization.UserAccessModule.NewUserToolTip,
                        Image = Properties.Resources.General_NewRecord
                    },
                    // Edit User
                    new CommandBarButton() {
                        Name = "EditUser",
                        Text = Localization.UserAccessModule.EditUser,
                        ToolTipText = Localization.UserAccessModule.EditUserToolTip,
                        Image = Properties.Resources.General_EditRecord
                    },
                    // Delete User
                    new CommandBarButton() {
                        Name = "DeleteUser",
                        Text = Localization.UserAccessModule.DeleteUser,
                        ToolTipText = Localization.UserAccessModule.DeleteUserToolTip,
                        Image = Properties.Resources.General_DeleteRecord
                    },
                    // Users or Module
                    new CommandBarToggleButton()
                    {
                        Name = "UsersOrModule",
                        CheckState = _showUsers ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Checked,
                        Text = Localization.UserAccessModule.UsersOrModule,
                        ToolTipText = Localization.UserAccessModule.UsersOrModuleToolTip,
                        Image = Properties.Resources.Config_SwitchUser,
                        TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText
                    },
                    // Configuration Parameters
                    new CommandBarButton()
                    {
                        Name = "Configuration",
					    Text = Localization.UserAccessModule.Configuration,
                        ToolTipText = Localization.UserAccessModule.ConfigurationToolTip,
					    Image = Expert.Properties.Resources.Config_GlobalConfig
				    },
                    // Currency Settings
                    new CommandBarButton()
                    {
                        Name = "CurrencySettings",
					    Text = Localization.UserAccessModule.CurrencySettings,
                        ToolTipText = Localization.UserAccessModule.CurrencySettingsToolTip,
					    Image = Expert.Properties.Resources.Config_Currency
				    },
                     // Departments
                    new CommandBarButton()
                    {
                        Name = "Departments",
					    Text = Localization.UserAccessModule.Departments,
                        ToolTipText = Localization.UserAccessModule.Departments,
					    Image = Expert.Properties.Resources.General_Lock
				    },
                    new CommandBarSeparator(),


                    // BackUp database
                    new CommandBarButton()
                    {
                        Name = "BackupDatabase",
					    Text = Localization.UserAccessModule.BackupDatabase,
                        ToolTipText = Localization.UserAccessModule.BackupDatabaseToolTip,
					    Image = Expert.Properties.Resources.Down
				    },
                   // Delete Demo Data
                  new CommandBarButton()
                    {
                        Name = "DeleteDemoData",
					    Text = Localization.UserAccessModule.DeleteDemoData,
                        ToolTipText = Localization.UserAccessModule.DeleteDemoData,
					    Image = Expert.Properties.Resources.DeleteDemo
				    },
                    // Delete All Data
                    new CommandBarButton()
                    {
                        Name = "DeleteAllData",
					    Text = Localization.UserAccessModule.DeleteAllData,
                        ToolTipText = Localization.UserAccessModule.DeleteAllData,
					    Image = Expert.Properties.Resources.DeleteAll
				    },
                    new CommandBarSeparator(),
					// Main Contact
				    new CommandBarButton() {
					    Name = "MainContactEdit",
					    Text = Localization.ContactModule.MainContactEdit,
					    ToolTipText = Localization.ContactModule.MainContactEditToolTip,
					    Image = Expert.Properties.Resources.ContactEdit,
					    TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText,
				    },
                    cboCategory,
				}
            );
            // Lookups by Name must match the Name values set in the initializers above.
            toolBar.Items["NewUser"].Click += new EventHandler(NewUser_Click);
            toolBar.Items["EditUser"].Click += new EventHandler(EditUser_Click);
            toolBar.Items["DeleteUser"].Click += new System.EventHandler(this.DeleteUser_Click);
            // The toggle starts Unchecked in users mode, and UserAccessModule_Click reads
            // ToggleState Off as users mode, so the two must stay in step.
            toolBar.Items["UsersOrModule"].Click += new System.EventHandler(this.UserAccessModule_Click);
            toolBar.Items["Configuration"].Click += new EventHandler(this.Configuration_Click);
            toolBar.Items["CurrencySettings"].Click += new EventHandler(this.CurrencySettings_Click);
            toolBar.Items["Departments"].Click += new EventHandler(this.Departments_Click);
            toolBar.Items["BackupDatabase"].Click += new EventHandler(this.BackupDatabase_Click);
            toolBar.Items["DeleteDemoData"].Click += new EventHandler(this.DeleteDemoData_Click);
            toolBar.Items["DeleteAllData"].Click += new EventHandler(this.DeleteAllData_Click);
            toolBar.Items["MainContactEdit"].Click += new EventHandler(this.MainContactEdit_Click);
        }

        private void cboCategory_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            RadListElement listElement = (RadListElement)sender;
            // A change that leaves no selected value is ignored, and the previous category stays
            // in effect.
            if (listElement.SelectedValue != null)
            {
                _selectedCategory = (ModuleGroup)listElement.SelectedItem.DataBoundItem;
                // In users mode the user list does not depend on the category, so only the grid
                // reloads. In modules mode the list itself is filtered by category, so it is
                // rebuilt, and its first-row selection then reloads the grid.
                if (_showUsers)
                    this.RefreshGrid();
                else
                    this.RefreshList();
            }
        }

        private void UserAccessModule_Click(object sender, EventArgs e)
        {
            // Off means users mode. Switching to modules mode rebuilds the list from
            // _selectedCategory, so a category has to be chosen before the toggle is used.
            if (((CommandBarToggleButton)sender).ToggleState == ToggleState.Off)
            {
                _showUsers = true;
                _currentModule = null;
            }
            else
            {
                _showUsers = false;
                _currentUser = null;
            }

            // Rebuilds columns, rows and the grid's first-column binding for the new mode.
            this.RefreshList();
        }

        private void Configuration_Click(object sender, EventArgs e)
        {
            Expert.Forms.Configuration frm = new Expert.Forms.Configuration();
            frm.ShowDialog(this);
            // ShowDialog does not dispose a form when it closes, so the dialogs opened here and in
            // the next two handlers are disposed explicitly once they return.
            frm.Dispose();
        }

        private void CurrencySettings_Click(object sender, EventArgs e)
        {
            Expert.Forms.CurrencyForm frm = new Forms.CurrencyForm();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void Departments_Click(object sender, EventArgs e)
        {
            Expert.Forms.DepartmentForm frm = new Forms.DepartmentForm();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void BackupDatabase_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Backup files (*.bak)|*.bak|Všechny soubory (*.*)|*.*";
            sfd.RestoreDirectory = true;
            // The suggested name is POSExpert_ followed by today's date as eight digits (year,
            // month, day) and a .bak extension; RestoreDirectory puts the process's current
            // directory back after the dialog closes.
            sfd.FileName = String.Format("POSExpert_{0:yyyyMMdd}.bak", DateTime.Now);

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string dbName = sfd.FileName;
                // Only the chosen path is passed on; a cancelled dialog calls nothing.
                _sysService.BackupDatabase(dbName);
            }
        }

        private void DeleteAllData_Click(object sender, EventArgs e)
        {
            // Two identical Yes/No prompts must both be answered Yes; Button2 makes No the default
            // in each, so pressing Enter cancels.
            if (MessageBox.Show(Localization.UserAccessModule.DeleteAllConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                
                if (MessageBox.Show(Localization.UserAccessModule.DeleteAllConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The delete-all path passes true and the demo-data path passes false; that is
                    // the only difference between the two handlers.
                    _sysService.DeleteData(true);
                }
                
            }
        }

        private void DeleteDemoData_Click(object sender, EventArgs e)
        {
            // Same double confirmation as DeleteAllData_Click, with the demo-data message.
            if (MessageBox.Show(Localization.UserAccessModule.DeleteDemoConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                
                if (System.Windows.Forms.MessageBox.Show(Localization.UserAccessModule.DeleteDemoConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    _sysService.DeleteData(false);
                }
                
            }
        }

        private void MainContactEdit_Click(object sender, EventArgs e)
        {
            // The main contact's id is read from configuration and cast to int, and the form opens
            // that contact under the Supplier category.
            Expert.Forms.ContactForm frm = new Expert.Forms.ContactForm((int)this._sysService.GetConfigValue(ConfigKey.MainContact),
                ContactCategory.Supplier);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Rebuilds the list and keeps the selection by position, not by identity. If row 3 was
        /// selected and the rebuilt list has 4 or more rows, row 3 is selected again. With 3 or
        /// fewer rows, the first-row selection made by RefreshList stays. MultiSelect is off, so
        /// the reselection replaces that first-row selection and reloads the grid for the restored
        /// row.
        /// </summary>
        public override void RefreshModule()
        {
            // get the posibble selected item
            int? selectedIndex = null;
            if (this.listView1.SelectedItems.Count > 0)
            {
                selectedIndex = listView1.SelectedItems[0].Index;
            }
            this.RefreshList();

            // reselect item if there is the same index in the list
            if (selectedIndex != null &&
                this.listView1.Items.Count > selectedIndex.GetValueOrDefault())
            {
                this.listView1.Items[selectedIndex.Value].Selected = true;
            }
           
        }

        private void RefreshList()
        {
            // ListView.Clear removes items as well as columns, so each mode starts from an empty
            // view.
            this.listView1.Clear();
            this.listView1.Columns.Clear();

            if (_showUsers)
            {
                // In users mode every user is listed, whatever category is selected.
                IList<POS.DataService.Model.User> usrList = this._sysService.GetUserList();

                this.listView1.Columns.Add(LocalizationExtensions.GetDisplayName(typeof(User.UserMetadata), "LoginName"), 80);
                this.listView1.Columns.Add(LocalizationExtensions.GetDisplayName(typeof(User.UserMetadata), "FirstName"), 100);
                this.listView1.Columns.Add(LocalizationExtensions.GetDisplayName(typeof(User.UserMetadata), "LastName"), 120);
                this.listView1.Columns.Add(LocalizationExtensions.GetDisplayName(typeof(User.UserMetadata), "LoginDate"), 120);

                foreach (POS.DataService.Model.User usr in usrList)
                {
                    // Image index 0 is the User2.png entry in both image lists; Tag keeps the User
                    // so RefreshGrid can read it back without another lookup.
                    ListViewItem row = new ListViewItem(usr.LoginName, 0);
                    row.Tag = usr;
                    row.SubItems.Add(new ListViewItem.ListViewSubItem()
                        { Text = usr.FirstName });
                    row.SubItems.Add(new ListViewItem.ListViewSubItem()
                        { Text = usr.LastName });

                    row.SubItems.Add(new ListViewItem.ListViewSubItem()
                    { Text = usr.LoginDate.ToString() });
                   
                    this.listView1.Items.Add(row);
                }
                // change header text
                this.dataGridView1.Columns[0].HeaderText = Localization.UserAccessModule.ModuleName;
                // The grid's first column has no Name, so it is reached by index; here the grid
                // rows are modules, so it binds ModuleName. Selecting the first list row
                // afterwards raises SelectedIndexChanged, which loads the grid.
                this.dataGridView1.Columns[0].DataPropertyName = "ModuleName";
                // select first item in list
                if (listView1.Items.Count > 0)
                    this.listView1.Items[0].Selected = true;
            }
            else
            {
                // get list of modules

                IList<Module> mdlList = this._sysService.GetModuleList(_selectedCategory.pkID);

                // FRIST COLUMN - MODULE NAME
                this.listView1.Columns.Add(LocalizationExtensions.GetDisplayName(typeof(Module.ModuleMetadata), "Name"), 150);
                this.listView1.Columns.Add(LocalizationExtensions.GetDisplayName(typeof(Module.ModuleMetadata), "ModuleGUID"), 200);

                // Modules come from GetModuleList filtered by the selected category's pkID; each
                // row uses image 2 (the Window.png entry) and keeps its Module in Tag.
                foreach (Module mdl in mdlList)
                {
                    ListViewItem row = new ListViewItem(mdl.Name, 2);
                    row.Tag = mdl;
                    row.SubItems.Add(new ListViewItem.ListViewSubItem() { Text = mdl.ModuleGUID.ToString() });
                    this.listView1.Items.Add(row);
                }
                // change header text
                this.dataGridView1.Columns[0].HeaderText = Localization.UserAccessModule.UserName;
                // Here the grid rows are users, so the first column binds UserName.
                this.dataGridView1.Columns[0].DataPropertyName = "UserName";
                // select first item in list
                if (listView1.Items.Count > 0)
                    this.listView1.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// With nothing selected it returns at once, and the grid keeps its previous rows. The Tag
        /// cast depends on the mode (User in users mode, Module otherwise), which holds because
        /// RefreshList rebuilds the list whenever the mode changes.
        /// </summary>
        private void RefreshGrid()
        {
            // check for selected item
            if (this.listView1.SelectedItems.Count == 0)
                return;

            if (_showUsers)
            {
                // Modules by user
                User usr = (User)this.listView1.SelectedItems[0].Tag;
                ShowModulesByUser(usr);
            }
            else
            {
                // user by module
                Module mdl = (Module)this.listView1.SelectedItems[0].Tag;
                ShowUsersByModule(mdl);
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised for every selection change, including the ones RefreshList and RefreshModule
            // make in code.
            this.RefreshGrid();
        }

        private void ShowModulesByUser(User usr)
        {
            // Rows are the modules of the selected category, carrying this user's rights.
            IList<ModuleUserView> mudList = this._sysService.GetModuleListByUser(usr, _selectedCategory.pkID);
            this._srcModuleUsers = new BindingList<ModuleUserView>(mudList);
            this.dataGridView1.DataSource = _srcModuleUsers;
            // For a function-group category only the read column stays visible; the write and
            // delete columns are hidden but remain bound.
            this.dataGridView1.Columns["WriteAccess"].Visible = !_selectedCategory.IsFunctionGroup;
            this.dataGridView1.Columns["DeleteAccess"].Visible = !_selectedCategory.IsFunctionGroup;
            // Records which side the grid shows and clears the other side.
            _currentUser = usr;
            _currentModule = null;
        }

        private void ShowUsersByModule(Module module)
        {

            // Unlike ShowModulesByUser, this query takes no category, yet column visibility still
            // follows the selected category's IsFunctionGroup flag.
            IList<ModuleUserView> mudList = _sysService.GetUserListByModule(module);
            this._srcModuleUsers = new BindingList<ModuleUserView>(mudList);
            this.dataGridView1.DataSource = _srcModuleUsers;
            this.dataGridView1.Columns["WriteAccess"].Visible = !_selectedCategory.IsFunctionGroup;
            this.dataGridView1.Columns["DeleteAccess"].Visible = !_selectedCategory.IsFunctionGroup;
            _currentModule = module;
            _currentUser = null;
        }

        private void InitGridView()
        {
            // Column 0 gets neither Name nor DataPropertyName here; RefreshList sets its binding
            // for each mode. The checkbox columns are named so they can be hidden by name, and
            // each binds the ModuleUserView flag of the same name.
            this.dataGridView1.Columns.Clear();
            // set column with check boxes
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { 
                new DataGridViewTextBoxColumn(){ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, HeaderText = _showUsers ? Localization.UserAccessModule.ModuleName : Localization.UserAccessModule.UserName},
				new DataGridViewCheckBoxColumn() { Name = "ReadAccess", DataPropertyName = "ReadAccess", Width = 45, HeaderText = Localization.UserAccessModule.ReadAccess },
				new DataGridViewCheckBoxColumn() { Name = "WriteAccess", DataPropertyName = "WriteAccess", Width = 45, HeaderText = Localization.UserAccessModule.WriteAccess },
				new DataGridViewCheckBoxColumn() { Name = "DeleteAccess", DataPropertyName = "DeleteAccess", Width = 45, HeaderText = Localization.UserAccessModule.DeleteAccess}
            });
            // With auto-generation off, binding a ModuleUserView list adds no columns beyond these
            // four.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.RowHeadersVisible = false;
            // Each committed cell change is saved at once through dataGridView1_CellValueChanged.
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
            // Without write permission the whole grid is read-only, so no checkbox can be edited
            // and no access update is sent.
            this.dataGridView1.ReadOnly = !this.CheckPermission(AccessRight.Write);
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes are skipped, so header changes never reach the save.
            if (e.RowIndex >= 0)
            {
                ModuleUserView mudView;
                object currentView = this.dataGridView1.Rows[e.RowIndex].DataBoundItem;
                // The type check is exact, so only rows bound to ModuleUserView itself are saved.
                if (currentView.GetType() == typeof(ModuleUserView))
                {
                    mudView = (ModuleUserView)currentView;
                    // All three flags are sent together as one mask, not only the one that
                    // changed. With Read and Delete checked and Write cleared, the value is
                    // AccessRight.Read | AccessRight.Delete, cast to short; each unchecked flag
                    // adds 0.
                    this._sysService.UpdateUserAccess(mudView.ModuleId, mudView.UserId,
                        (short)((mudView.ReadAccess ? AccessRight.Read : 0) |
                        (mudView.WriteAccess ? AccessRight.Write : 0) |
                        (mudView.DeleteAccess ? AccessRight.Delete : 0)));
                }
            }
        }

        private void NewUser_Click(object sender, EventArgs e)
        {
            // Creating a user requires write permission.
            if (!this.CheckPermission(AccessRight.Write))
            
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A new user needs no current grid row, so the form opens even when the grid is
            // empty.
            Expert.Forms.UserForm frm = new Expert.Forms.UserForm();
            // After OK the list is rebuilt from scratch, so the selection goes back to the first
            // row rather than being kept by position as RefreshModule would.
            if (frm.ShowDialog(this) == DialogResult.OK)
                this.RefreshList();
            frm.Dispose();
        }

        private void EditUser_Click(object sender, EventArgs e)
        {
            if (!this.CheckPermission(AccessRight.Write))

            {
                MessageBox.Show(Expert.Properties.Resources.AccessDenied, Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The user to edit is taken from the grid's current row, not from the list selection;
            // nothing opens unless that item is a ModuleUserView.
            ModuleUserView mudView = this.dataGridView1.BindingContext[this._srcModuleUsers].Current as ModuleUserView;
            if (mudView != null)
            {
                Expert.Forms.UserForm frm = new Expert.Forms.UserForm(mudView.UserId);
                // RefreshModule keeps the list selection by position after the edit.
                if (frm.ShowDialog(this) == DialogResult.OK)
                    this.RefreshModule();
                frm.Dispose();
            }
        }

        private void DeleteUser_Click(object sender, EventArgs e)
        {
            // The current row is read before the permission check; deleting needs Delete
            // permission rather than Write.
            ModuleUserView mudView = this.dataGridView1.BindingContext[this._srcModuleUsers].Current as ModuleUserView;
            if (!this.CheckPermission(AccessRight.Delete))
            
            {
                MessageBox.Show(Expert.Properties.Resources.AccessDenied, Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (mudView != null)
            {
                if (MessageBox.Show(Expert.Localization.UserAccessModule.DeleteUserConfirmation, Expert.Properties.Resources.Confirmation, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // DeleteUser takes the entity, so the User is first loaded by the row's
                    // UserId.
                    User usr = this._sysService.GetUser(mudView.UserId, true);
                    this._sysService.DeleteUser(usr);
                    // Rebuilds the list and keeps the selection by position.
                    this.RefreshModule();
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the two image lists created in InitializeComponent, so disposing it
            // frees them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAccessModule));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView1 = new System.Windows.Forms.ListView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.largeImageList = new System.Windows.Forms.ImageList(this.components);
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(669, 318);
            this.splitContainer1.SplitterDistance = 343;
            this.splitContainer1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.largeImageList;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(343, 318);
            this.listView1.SmallImageList = this.smallImageList;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(322, 318);
            this.dataGridView1.TabIndex = 0;
            // 
            // largeImageList
            // 
            this.largeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeImageList.ImageStream")));
            this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.largeImageList.Images.SetKeyName(0, "User2.png");
            this.largeImageList.Images.SetKeyName(1, "UserGroup.png");
            this.largeImageList.Images.SetKeyName(2, "Window.png");
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.smallImageList.Images.SetKeyName(0, "User2.png");
            this.smallImageList.Images.SetKeyName(1, "UserGroup.png");
            this.smallImageList.Images.SetKeyName(2, "Window.png");
            // 
            // UserAccessModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "UserAccessModule";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Left pane: users or modules depending on _showUsers, with each row's entity kept in Tag.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        /// <summary>
        /// Right pane: the access grid configured by InitGridView and filled by ShowModulesByUser
        /// or ShowUsersByModule.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Both image lists hold the same three keyed images; RefreshList uses index 0 for users
        /// and index 2 for modules.
        /// </summary>
        private System.Windows.Forms.ImageList smallImageList;
        private System.Windows.Forms.ImageList largeImageList;
        private System.ComponentModel.IContainer components;

        #endregion

    }
}
