/*
 * Edits a user in a dialog: one constructor creates a new User with the configured default
 * contact, the other loads an existing one, and both bind it to srcUser so the text boxes edit it
 * directly. On OK the user is saved only when both password boxes match, and the checked rights
 * may then be granted on all modules.
 */
using System;
using System.Windows.Forms;
using POS.Security;
using POS.DataService.Services;
using POS.DataService.Model;
using POS.Expert.Localization;

namespace POS.Expert.Forms
{
    public partial class UserForm : POSBaseForm
    {
        User _user;
        ISystemService _sysService;
        public User User
        {
            get { return _user; }
        }
        public UserForm()
        {
            InitializeComponent();
            _sysService = CommonServiceLocator.ServiceLocator.Current.GetInstance<ISystemService>();
            _user = new User()
            {
                Contact_FK = (int)_sysService.GetConfigValue(ConfigKey.DefaultContactID),
                LoginName=""
            };
            srcUser.DataSource = _user;
        }
        public UserForm(int userID)
        {
            InitializeComponent();
            _sysService = CommonServiceLocator.ServiceLocator.Current.GetInstance<ISystemService>();
            _user = _sysService.GetUser(userID, true);
            // Filling the confirmation box with the stored password lets an unchanged password
            // pass the match check in cmdOK_Click.
            txtPasswordConfirmation.Text=_user.LoginPassword;
            srcUser.DataSource = _user;

        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (txtPasswordConfirmation.Text == txtPassword.Text)
            {
                _user = _sysService.SaveUser(_user);
                // With Read and Delete checked this passes Read | Delete; with none checked it
                // passes 0.
                if (chkSetAccess.Checked)
                    _sysService.SetAccessToAllModules(_user, 
                        (chkRead.Checked ? AccessRight.Read : 0)
                        | (chkWrite.Checked ? AccessRight.Write :0) 
                        | (chkDelete.Checked ? AccessRight.Delete : 0));
            }
            else
            {
                MessageBox.Show(UserAccessModule.NoMatchPassword, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // None keeps the dialog open, overriding the OK result that cmdOK sets.
                this.DialogResult = DialogResult.None;
            }
        }

    }
}
