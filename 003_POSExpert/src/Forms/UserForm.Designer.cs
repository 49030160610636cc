namespace POS.Expert.Forms
{
    partial class UserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserForm));
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.txtLastName = new Telerik.WinControls.UI.RadTextBox();
            this.srcUser = new System.Windows.Forms.BindingSource(this.components);
            this.lblLastName = new Telerik.WinControls.UI.RadLabel();
            this.txtLoginName = new Telerik.WinControls.UI.RadTextBox();
            this.lblLoginName = new Telerik.WinControls.UI.RadLabel();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.lblPassword = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.lblName = new Telerik.WinControls.UI.RadLabel();
            this.txtPasswordConfirmation = new Telerik.WinControls.UI.RadTextBox();
            this.lvlPasswordConfirmation = new Telerik.WinControls.UI.RadLabel();
            this.chkRead = new Telerik.WinControls.UI.RadCheckBox();
            this.chkWrite = new Telerik.WinControls.UI.RadCheckBox();
            this.chkDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.chkSetAccess = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirmation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvlPasswordConfirmation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.AccessibleDescription = resources.GetString("cmdOK.RootElement.AccessibleDescription");
            this.cmdOK.RootElement.AccessibleName = resources.GetString("cmdOK.RootElement.AccessibleName");
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.KeyTip = resources.GetString("cmdOK.RootElement.KeyTip");
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.Text = resources.GetString("cmdOK.RootElement.Text");
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.RootElement.ToolTipText = resources.GetString("cmdOK.RootElement.ToolTipText");
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.AccessibleDescription = resources.GetString("cmdCancel.RootElement.AccessibleDescription");
            this.cmdCancel.RootElement.AccessibleName = resources.GetString("cmdCancel.RootElement.AccessibleName");
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.KeyTip = resources.GetString("cmdCancel.RootElement.KeyTip");
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.Text = resources.GetString("cmdCancel.RootElement.Text");
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            this.cmdCancel.RootElement.ToolTipText = resources.GetString("cmdCancel.RootElement.ToolTipText");
            // 
            // txtLastName
            // 
            resources.ApplyResources(this.txtLastName, "txtLastName");
            this.txtLastName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcUser, "LastName", true));
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.RootElement.AccessibleDescription = resources.GetString("txtLastName.RootElement.AccessibleDescription");
            this.txtLastName.RootElement.AccessibleName = resources.GetString("txtLastName.RootElement.AccessibleName");
            this.txtLastName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtLastName.RootElement.Alignment")));
            this.txtLastName.RootElement.AngleTransform = ((float)(resources.GetObject("txtLastName.RootElement.AngleTransform")));
            this.txtLastName.RootElement.FlipText = ((bool)(resources.GetObject("txtLastName.RootElement.FlipText")));
            this.txtLastName.RootElement.KeyTip = resources.GetString("txtLastName.RootElement.KeyTip");
            this.txtLastName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLastName.RootElement.Margin")));
            this.txtLastName.RootElement.Text = resources.GetString("txtLastName.RootElement.Text");
            this.txtLastName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtLastName.RootElement.TextOrientation")));
            this.txtLastName.RootElement.ToolTipText = resources.GetString("txtLastName.RootElement.ToolTipText");
            // 
            // srcUser
            // 
            this.srcUser.DataSource = typeof(POS.DataService.Model.User);
            // 
            // lblLastName
            // 
            resources.ApplyResources(this.lblLastName, "lblLastName");
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.RootElement.AccessibleDescription = resources.GetString("lblLastName.RootElement.AccessibleDescription");
            this.lblLastName.RootElement.AccessibleName = resources.GetString("lblLastName.RootElement.AccessibleName");
            this.lblLastName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLastName.RootElement.Alignment")));
            this.lblLastName.RootElement.AngleTransform = ((float)(resources.GetObject("lblLastName.RootElement.AngleTransform")));
            this.lblLastName.RootElement.FlipText = ((bool)(resources.GetObject("lblLastName.RootElement.FlipText")));
            this.lblLastName.RootElement.KeyTip = resources.GetString("lblLastName.RootElement.KeyTip");
            this.lblLastName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblLastName.RootElement.Margin")));
            this.lblLastName.RootElement.Text = resources.GetString("lblLastName.RootElement.Text");
            this.lblLastName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblLastName.RootElement.TextOrientation")));
            this.lblLastName.RootElement.ToolTipText = resources.GetString("lblLastName.RootElement.ToolTipText");
            // 
            // txtLoginName
            // 
            resources.ApplyResources(this.txtLoginName, "txtLoginName");
            this.txtLoginName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcUser, "LoginName", true));
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.RootElement.AccessibleDescription = resources.GetString("txtLoginName.RootElement.AccessibleDescription");
            this.txtLoginName.RootElement.AccessibleName = resources.GetString("txtLoginName.RootElement.AccessibleName");
            this.txtLoginName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtLoginName.RootElement.Alignment")));
            this.txtLoginName.RootElement.AngleTransform = ((float)(resources.GetObject("txtLoginName.RootElement.AngleTransform")));
            this.txtLoginName.RootElement.FlipText = ((bool)(resources.GetObject("txtLoginName.RootElement.FlipText")));
            this.txtLoginName.RootElement.KeyTip = resources.GetString("txtLoginName.RootElement.KeyTip");
            this.txtLoginName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLoginName.RootElement.Margin")));
            this.txtLoginName.RootElement.Text = resources.GetString("txtLoginName.RootElement.Text");
            this.txtLoginName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtLoginName.RootElement.TextOrientation")));
            this.txtLoginName.RootElement.ToolTipText = resources.GetString("txtLoginName.RootElement.ToolTipText");
            // 
            // lblLoginName
            // 
            resources.ApplyResources(this.lblLoginName, "lblLoginName");
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.RootElement.AccessibleDescription = resources.GetString("lblLoginName.RootElement.AccessibleDescription");
            this.lblLoginName.RootElement.AccessibleName = resources.GetString("lblLoginName.RootElement.AccessibleName");
            this.lblLoginName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLoginName.RootElement.Alignment")));
            this.lblLoginName.RootElement.AngleTransform = ((float)(resources.GetObject("lblLoginName.RootElement.AngleTransform")));
            this.lblLoginName.RootElement.FlipText = ((bool)(resources.GetObject("lblLoginName.RootElement.FlipText")));
            this.lblLoginName.RootElement.KeyTip = resources.GetString("lblLoginName.RootElement.KeyTip");
            this.lblLoginName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblLoginName.RootElement.Margin")));
            this.lblLoginName.RootElement.Text = resources.GetString("lblLoginName.RootElement.Text");
            this.lblLoginName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblLoginName.RootElement.TextOrientation")));
            this.lblLoginName.RootElement.ToolTipText = resources.GetString("lblLoginName.RootElement.ToolTipText");
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcUser, "LoginPassword", true));
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.RootElement.AccessibleDescription = resources.GetString("txtPassword.RootElement.AccessibleDescription");
            this.txtPassword.RootElement.AccessibleName = resources.GetString("txtPassword.RootElement.AccessibleName");
            this.txtPassword.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPassword.RootElement.Alignment")));
            this.txtPassword.RootElement.AngleTransform = ((float)(resources.GetObject("txtPassword.RootElement.AngleTransform")));
            this.txtPassword.RootElement.FlipText = ((bool)(resources.GetObject("txtPassword.RootElement.FlipText")));
            this.txtPassword.RootElement.KeyTip = resources.GetString("txtPassword.RootElement.KeyTip");
            this.txtPassword.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPassword.RootElement.Margin")));
            this.txtPassword.RootElement.Text = resources.GetString("txtPassword.RootElement.Text");
            this.txtPassword.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPassword.RootElement.TextOrientation")));
            this.txtPassword.RootElement.ToolTipText = resources.GetString("txtPassword.RootElement.ToolTipText");
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.RootElement.AccessibleDescription = resources.GetString("lblPassword.RootElement.AccessibleDescription");
            this.lblPassword.RootElement.AccessibleName = resources.GetString("lblPassword.RootElement.AccessibleName");
            this.lblPassword.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPassword.RootElement.Alignment")));
            this.lblPassword.RootElement.AngleTransform = ((float)(resources.GetObject("lblPassword.RootElement.AngleTransform")));
            this.lblPassword.RootElement.FlipText = ((bool)(resources.GetObject("lblPassword.RootElement.FlipText")));
            this.lblPassword.RootElement.KeyTip = resources.GetString("lblPassword.RootElement.KeyTip");
            this.lblPassword.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblPassword.RootElement.Margin")));
            this.lblPassword.RootElement.Text = resources.GetString("lblPassword.RootElement.Text");
            this.lblPassword.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblPassword.RootElement.TextOrientation")));
            this.lblPassword.RootElement.ToolTipText = resources.GetString("lblPassword.RootElement.ToolTipText");
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcUser, "FirstName", true));
            this.txtName.Name = "txtName";
            this.txtName.RootElement.AccessibleDescription = resources.GetString("txtName.RootElement.AccessibleDescription");
            this.txtName.RootElement.AccessibleName = resources.GetString("txtName.RootElement.AccessibleName");
            this.txtName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtName.RootElement.Alignment")));
            this.txtName.RootElement.AngleTransform = ((float)(resources.GetObject("txtName.RootElement.AngleTransform")));
            this.txtName.RootElement.FlipText = ((bool)(resources.GetObject("txtName.RootElement.FlipText")));
            this.txtName.RootElement.KeyTip = resources.GetString("txtName.RootElement.KeyTip");
            this.txtName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtName.RootElement.Margin")));
            this.txtName.RootElement.Text = resources.GetString("txtName.RootElement.Text");
            this.txtName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtName.RootElement.TextOrientation")));
            this.txtName.RootElement.ToolTipText = resources.GetString("txtName.RootElement.ToolTipText");
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            this.lblName.RootElement.AccessibleDescription = resources.GetString("lblName.RootElement.AccessibleDescription");
            this.lblName.RootElement.AccessibleName = resources.GetString("lblName.RootElement.AccessibleName");
            this.lblName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblName.RootElement.Alignment")));
            this.lblName.RootElement.AngleTransform = ((float)(resources.GetObject("lblName.RootElement.AngleTransform")));
            this.lblName.RootElement.FlipText = ((bool)(resources.GetObject("lblName.RootElement.FlipText")));
            this.lblName.RootElement.KeyTip = resources.GetString("lblName.RootElement.KeyTip");
            this.lblName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblName.RootElement.Margin")));
            this.lblName.RootElement.Text = resources.GetString("lblName.RootElement.Text");
            this.lblName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblName.RootElement.TextOrientation")));
            this.lblName.RootElement.ToolTipText = resources.GetString("lblName.RootElement.ToolTipText");
            // 
            // txtPasswordConfirmation
            // 
            resources.ApplyResources(this.txtPasswordConfirmation, "txtPasswordConfirmation");
            this.txtPasswordConfirmation.Name = "txtPasswordConfirmation";
            this.txtPasswordConfirmation.PasswordChar = '●';
            this.txtPasswordConfirmation.RootElement.AccessibleDescription = resources.GetString("txtPasswordConfirmation.RootElement.AccessibleDescription");
            this.txtPasswordConfirmation.RootElement.AccessibleName = resources.GetString("txtPasswordConfirmation.RootElement.AccessibleName");
            this.txtPasswordConfirmation.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPasswordConfirmation.RootElement.Alignment")));
            this.txtPasswordConfirmation.RootElement.AngleTransform = ((float)(resources.GetObject("txtPasswordConfirmation.RootElement.AngleTransform")));
            this.txtPasswordConfirmation.RootElement.FlipText = ((bool)(resources.GetObject("txtPasswordConfirmation.RootElement.FlipText")));
            this.txtPasswordConfirmation.RootElement.KeyTip = resources.GetString("txtPasswordConfirmation.RootElement.KeyTip");
            this.txtPasswordConfirmation.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPasswordConfirmation.RootElement.Margin")));
            this.txtPasswordConfirmation.RootElement.Text = resources.GetString("txtPasswordConfirmation.RootElement.Text");
            this.txtPasswordConfirmation.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPasswordConfirmation.RootElement.TextOrientation")));
            this.txtPasswordConfirmation.RootElement.ToolTipText = resources.GetString("txtPasswordConfirmation.RootElement.ToolTipText");
            // 
            // lvlPasswordConfirmation
            // 
            resources.ApplyResources(this.lvlPasswordConfirmation, "lvlPasswordConfirmation");
            this.lvlPasswordConfirmation.Name = "lvlPasswordConfirmation";
            this.lvlPasswordConfirmation.RootElement.AccessibleDescription = resources.GetString("lvlPasswordConfirmation.RootElement.AccessibleDescription");
            this.lvlPasswordConfirmation.RootElement.AccessibleName = resources.GetString("lvlPasswordConfirmation.RootElement.AccessibleName");
            this.lvlPasswordConfirmation.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lvlPasswordConfirmation.RootElement.Alignment")));
            this.lvlPasswordConfirmation.RootElement.AngleTransform = ((float)(resources.GetObject("lvlPasswordConfirmation.RootElement.AngleTransform")));
            this.lvlPasswordConfirmation.RootElement.FlipText = ((bool)(resources.GetObject("lvlPasswordConfirmation.RootElement.FlipText")));
            this.lvlPasswordConfirmation.RootElement.KeyTip = resources.GetString("lvlPasswordConfirmation.RootElement.KeyTip");
            this.lvlPasswordConfirmation.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lvlPasswordConfirmation.RootElement.Margin")));
            this.lvlPasswordConfirmation.RootElement.Text = resources.GetString("lvlPasswordConfirmation.RootElement.Text");
            this.lvlPasswordConfirmation.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lvlPasswordConfirmation.RootElement.TextOrientation")));
            this.lvlPasswordConfirmation.RootElement.ToolTipText = resources.GetString("lvlPasswordConfirmation.RootElement.ToolTipText");
            // 
            // chkRead
            // 
            resources.ApplyResources(this.chkRead, "chkRead");
            this.chkRead.Name = "chkRead";
            this.chkRead.RootElement.AccessibleDescription = resources.GetString("chkRead.RootElement.AccessibleDescription");
            this.chkRead.RootElement.AccessibleName = resources.GetString("chkRead.RootElement.AccessibleName");
            this.chkRead.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkRead.RootElement.Alignment")));
            this.chkRead.RootElement.AngleTransform = ((float)(resources.GetObject("chkRead.RootElement.AngleTransform")));
            this.chkRead.RootElement.FlipText = ((bool)(resources.GetObject("chkRead.RootElement.FlipText")));
            this.chkRead.RootElement.KeyTip = resources.GetString("chkRead.RootElement.KeyTip");
            this.chkRead.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkRead.RootElement.Margin")));
            this.chkRead.RootElement.Text = resources.GetString("chkRead.RootElement.Text");
            this.chkRead.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkRead.RootElement.TextOrientation")));
            this.chkRead.RootElement.ToolTipText = resources.GetString("chkRead.RootElement.ToolTipText");
            // 
            // chkWrite
            // 
            resources.ApplyResources(this.chkWrite, "chkWrite");
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.RootElement.AccessibleDescription = resources.GetString("chkWrite.RootElement.AccessibleDescription");
            this.chkWrite.RootElement.AccessibleName = resources.GetString("chkWrite.RootElement.AccessibleName");
            this.chkWrite.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWrite.RootElement.Alignment")));
            this.chkWrite.RootElement.AngleTransform = ((float)(resources.GetObject("chkWrite.RootElement.AngleTransform")));
            this.chkWrite.RootElement.FlipText = ((bool)(resources.GetObject("chkWrite.RootElement.FlipText")));
            this.chkWrite.RootElement.KeyTip = resources.GetString("chkWrite.RootElement.KeyTip");
            this.chkWrite.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkWrite.RootElement.Margin")));
            this.chkWrite.RootElement.Text = resources.GetString("chkWrite.RootElement.Text");
            this.chkWrite.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkWrite.RootElement.TextOrientation")));
            this.chkWrite.RootElement.ToolTipText = resources.GetString("chkWrite.RootElement.ToolTipText");
            // 
            // chkDelete
            // 
            resources.ApplyResources(this.chkDelete, "chkDelete");
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.RootElement.AccessibleDescription = resources.GetString("chkDelete.RootElement.AccessibleDescription");
            this.chkDelete.RootElement.AccessibleName = resources.GetString("chkDelete.RootElement.AccessibleName");
            this.chkDelete.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkDelete.RootElement.Alignment")));
            this.chkDelete.RootElement.AngleTransform = ((float)(resources.GetObject("chkDelete.RootElement.AngleTransform")));
            this.chkDelete.RootElement.FlipText = ((bool)(resources.GetObject("chkDelete.RootElement.FlipText")));
            this.chkDelete.RootElement.KeyTip = resources.GetString("chkDelete.RootElement.KeyTip");
            this.chkDelete.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkDelete.RootElement.Margin")));
            this.chkDelete.RootElement.Text = resources.GetString("chkDelete.RootElement.Text");
            this.chkDelete.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkDelete.RootElement.TextOrientation")));
            this.chkDelete.RootElement.ToolTipText = resources.GetString("chkDelete.RootElement.ToolTipText");
            // 
            // chkSetAccess
            // 
            resources.ApplyResources(this.chkSetAccess, "chkSetAccess");
            this.chkSetAccess.Name = "chkSetAccess";
            this.chkSetAccess.RootElement.AccessibleDescription = resources.GetString("chkSetAccess.RootElement.AccessibleDescription");
            this.chkSetAccess.RootElement.AccessibleName = resources.GetString("chkSetAccess.RootElement.AccessibleName");
            this.chkSetAccess.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkSetAccess.RootElement.Alignment")));
            this.chkSetAccess.RootElement.AngleTransform = ((float)(resources.GetObject("chkSetAccess.RootElement.AngleTransform")));
            this.chkSetAccess.RootElement.FlipText = ((bool)(resources.GetObject("chkSetAccess.RootElement.FlipText")));
            this.chkSetAccess.RootElement.KeyTip = resources.GetString("chkSetAccess.RootElement.KeyTip");
            this.chkSetAccess.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkSetAccess.RootElement.Margin")));
            this.chkSetAccess.RootElement.Text = resources.GetString("chkSetAccess.RootElement.Text");
            this.chkSetAccess.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkSetAccess.RootElement.TextOrientation")));
            this.chkSetAccess.RootElement.ToolTipText = resources.GetString("chkSetAccess.RootElement.ToolTipText");
            // 
            // UserForm
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.chkWrite);
            this.Controls.Add(this.chkSetAccess);
            this.Controls.Add(this.chkRead);
            this.Controls.Add(this.lvlPasswordConfirmation);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblLoginName);
            this.Controls.Add(this.txtPasswordConfirmation);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserForm";
            this.RootElement.AccessibleDescription = resources.GetString("UserForm.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("UserForm.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("UserForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("UserForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("UserForm.RootElement.FlipText")));
            this.RootElement.KeyTip = resources.GetString("UserForm.RootElement.KeyTip");
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("UserForm.RootElement.Margin")));
            this.RootElement.Text = resources.GetString("UserForm.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("UserForm.RootElement.TextOrientation")));
            this.RootElement.ToolTipText = resources.GetString("UserForm.RootElement.ToolTipText");
            this.ThemeName = "ControlDefault";
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.txtLastName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblLastName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtLoginName, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.txtPasswordConfirmation, 0);
            this.Controls.SetChildIndex(this.lblLoginName, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.lvlPasswordConfirmation, 0);
            this.Controls.SetChildIndex(this.chkRead, 0);
            this.Controls.SetChildIndex(this.chkSetAccess, 0);
            this.Controls.SetChildIndex(this.chkWrite, 0);
            this.Controls.SetChildIndex(this.chkDelete, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirmation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvlPasswordConfirmation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadTextBox txtLastName;
        private Telerik.WinControls.UI.RadLabel lblLastName;
        private Telerik.WinControls.UI.RadTextBox txtLoginName;
        private Telerik.WinControls.UI.RadLabel lblLoginName;
        private Telerik.WinControls.UI.RadTextBox txtPassword;
        private Telerik.WinControls.UI.RadLabel lblPassword;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel lblName;
        private Telerik.WinControls.UI.RadTextBox txtPasswordConfirmation;
        private Telerik.WinControls.UI.RadLabel lvlPasswordConfirmation;
        private System.Windows.Forms.BindingSource srcUser;
        private Telerik.WinControls.UI.RadCheckBox chkRead;
        private Telerik.WinControls.UI.RadCheckBox chkWrite;
        private Telerik.WinControls.UI.RadCheckBox chkDelete;
        private Telerik.WinControls.UI.RadCheckBox chkSetAccess;
    }
}
