namespace POS.Expert.Forms
{
    partial class ContactSearchForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactSearchForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdContacts = new Telerik.WinControls.UI.RadGridView();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.txtSearchFor = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cmdRefresh = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdContacts
            // 
            resources.ApplyResources(this.grdContacts, "grdContacts");
            this.grdContacts.MasterTemplate.AllowAddNewRow = false;
            this.grdContacts.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdContacts.Name = "grdContacts";
            this.grdContacts.ReadOnly = true;
            this.grdContacts.RootElement.AccessibleDescription = null;
            this.grdContacts.RootElement.AccessibleName = null;
            this.grdContacts.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdContacts.RootElement.Alignment")));
            this.grdContacts.RootElement.AngleTransform = ((float)(resources.GetObject("grdContacts.RootElement.AngleTransform")));
            this.grdContacts.RootElement.FlipText = ((bool)(resources.GetObject("grdContacts.RootElement.FlipText")));
            this.grdContacts.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdContacts.RootElement.Margin")));
            this.grdContacts.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdContacts.RootElement.TextOrientation")));
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.AccessibleDescription = null;
            this.cmdCancel.RootElement.AccessibleName = null;
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.AccessibleDescription = null;
            this.cmdOK.RootElement.AccessibleName = null;
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtSearchFor
            // 
            resources.ApplyResources(this.txtSearchFor, "txtSearchFor");
            this.txtSearchFor.Name = "txtSearchFor";
            this.txtSearchFor.RootElement.AccessibleDescription = null;
            this.txtSearchFor.RootElement.AccessibleName = null;
            this.txtSearchFor.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtSearchFor.RootElement.Alignment")));
            this.txtSearchFor.RootElement.AngleTransform = ((float)(resources.GetObject("txtSearchFor.RootElement.AngleTransform")));
            this.txtSearchFor.RootElement.FlipText = ((bool)(resources.GetObject("txtSearchFor.RootElement.FlipText")));
            this.txtSearchFor.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSearchFor.RootElement.Margin")));
            this.txtSearchFor.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtSearchFor.RootElement.TextOrientation")));
            // 
            // radLabel1
            // 
            this.radLabel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.AccessibleDescription = null;
            this.radLabel1.RootElement.AccessibleName = null;
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            // 
            // cmdRefresh
            // 
            resources.ApplyResources(this.cmdRefresh, "cmdRefresh");
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.RootElement.AccessibleDescription = null;
            this.cmdRefresh.RootElement.AccessibleName = null;
            this.cmdRefresh.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdRefresh.RootElement.Alignment")));
            this.cmdRefresh.RootElement.AngleTransform = ((float)(resources.GetObject("cmdRefresh.RootElement.AngleTransform")));
            this.cmdRefresh.RootElement.FlipText = ((bool)(resources.GetObject("cmdRefresh.RootElement.FlipText")));
            this.cmdRefresh.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdRefresh.RootElement.Margin")));
            this.cmdRefresh.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdRefresh.RootElement.TextOrientation")));
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // ContactSearchForm
            // 
            this.AcceptButton = this.cmdRefresh;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.txtSearchFor);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.grdContacts);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContactSearchForm";
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("ContactSearchForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("ContactSearchForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("ContactSearchForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("ContactSearchForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("ContactSearchForm.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ContactSearchForm_FormClosing);
            this.Controls.SetChildIndex(this.grdContacts, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdRefresh, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.radLabel1, 0);
            this.Controls.SetChildIndex(this.txtSearchFor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGridView grdContacts;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadTextBox txtSearchFor;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton cmdRefresh;
    }
}
