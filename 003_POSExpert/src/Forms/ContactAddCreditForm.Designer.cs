namespace POS.Expert.Forms
{
    partial class ContactAddCreditForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactAddCreditForm));
            this.txtContactName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtAmount = new Telerik.WinControls.UI.RadTextBox();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.optAddCredit = new Telerik.WinControls.UI.RadRadioButton();
            this.optSetCredit = new Telerik.WinControls.UI.RadRadioButton();
            this.txtCurrentAmount = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAddCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSetCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txtContactName
            // 
            resources.ApplyResources(this.txtContactName, "txtContactName");
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.ReadOnly = true;
            this.txtContactName.RootElement.AccessibleDescription = resources.GetString("txtContactName.RootElement.AccessibleDescription");
            this.txtContactName.RootElement.AccessibleName = resources.GetString("txtContactName.RootElement.AccessibleName");
            this.txtContactName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtContactName.RootElement.Alignment")));
            this.txtContactName.RootElement.AngleTransform = ((float)(resources.GetObject("txtContactName.RootElement.AngleTransform")));
            this.txtContactName.RootElement.FlipText = ((bool)(resources.GetObject("txtContactName.RootElement.FlipText")));
            this.txtContactName.RootElement.KeyTip = resources.GetString("txtContactName.RootElement.KeyTip");
            this.txtContactName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtContactName.RootElement.Margin")));
            this.txtContactName.RootElement.Text = resources.GetString("txtContactName.RootElement.Text");
            this.txtContactName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtContactName.RootElement.TextOrientation")));
            this.txtContactName.RootElement.ToolTipText = resources.GetString("txtContactName.RootElement.ToolTipText");
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.AccessibleDescription = resources.GetString("radLabel1.RootElement.AccessibleDescription");
            this.radLabel1.RootElement.AccessibleName = resources.GetString("radLabel1.RootElement.AccessibleName");
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.KeyTip = resources.GetString("radLabel1.RootElement.KeyTip");
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.Text = resources.GetString("radLabel1.RootElement.Text");
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            this.radLabel1.RootElement.ToolTipText = resources.GetString("radLabel1.RootElement.ToolTipText");
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.RootElement.AccessibleDescription = resources.GetString("txtAmount.RootElement.AccessibleDescription");
            this.txtAmount.RootElement.AccessibleName = resources.GetString("txtAmount.RootElement.AccessibleName");
            this.txtAmount.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtAmount.RootElement.Alignment")));
            this.txtAmount.RootElement.AngleTransform = ((float)(resources.GetObject("txtAmount.RootElement.AngleTransform")));
            this.txtAmount.RootElement.FlipText = ((bool)(resources.GetObject("txtAmount.RootElement.FlipText")));
            this.txtAmount.RootElement.KeyTip = resources.GetString("txtAmount.RootElement.KeyTip");
            this.txtAmount.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtAmount.RootElement.Margin")));
            this.txtAmount.RootElement.Text = resources.GetString("txtAmount.RootElement.Text");
            this.txtAmount.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtAmount.RootElement.TextOrientation")));
            this.txtAmount.RootElement.ToolTipText = resources.GetString("txtAmount.RootElement.ToolTipText");
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.RootElement.AccessibleDescription = resources.GetString("txtNote.RootElement.AccessibleDescription");
            this.txtNote.RootElement.AccessibleName = resources.GetString("txtNote.RootElement.AccessibleName");
            this.txtNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtNote.RootElement.Alignment")));
            this.txtNote.RootElement.AngleTransform = ((float)(resources.GetObject("txtNote.RootElement.AngleTransform")));
            this.txtNote.RootElement.FlipText = ((bool)(resources.GetObject("txtNote.RootElement.FlipText")));
            this.txtNote.RootElement.KeyTip = resources.GetString("txtNote.RootElement.KeyTip");
            this.txtNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtNote.RootElement.Margin")));
            this.txtNote.RootElement.Text = resources.GetString("txtNote.RootElement.Text");
            this.txtNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtNote.RootElement.TextOrientation")));
            this.txtNote.RootElement.ToolTipText = resources.GetString("txtNote.RootElement.ToolTipText");
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RootElement.AccessibleDescription = resources.GetString("radLabel3.RootElement.AccessibleDescription");
            this.radLabel3.RootElement.AccessibleName = resources.GetString("radLabel3.RootElement.AccessibleName");
            this.radLabel3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel3.RootElement.Alignment")));
            this.radLabel3.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel3.RootElement.AngleTransform")));
            this.radLabel3.RootElement.FlipText = ((bool)(resources.GetObject("radLabel3.RootElement.FlipText")));
            this.radLabel3.RootElement.KeyTip = resources.GetString("radLabel3.RootElement.KeyTip");
            this.radLabel3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel3.RootElement.Margin")));
            this.radLabel3.RootElement.Text = resources.GetString("radLabel3.RootElement.Text");
            this.radLabel3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel3.RootElement.TextOrientation")));
            this.radLabel3.RootElement.ToolTipText = resources.GetString("radLabel3.RootElement.ToolTipText");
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
            // optAddCredit
            // 
            resources.ApplyResources(this.optAddCredit, "optAddCredit");
            this.optAddCredit.Name = "optAddCredit";
            this.optAddCredit.RootElement.AccessibleDescription = resources.GetString("optAddCredit.RootElement.AccessibleDescription");
            this.optAddCredit.RootElement.AccessibleName = resources.GetString("optAddCredit.RootElement.AccessibleName");
            this.optAddCredit.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optAddCredit.RootElement.Alignment")));
            this.optAddCredit.RootElement.AngleTransform = ((float)(resources.GetObject("optAddCredit.RootElement.AngleTransform")));
            this.optAddCredit.RootElement.FlipText = ((bool)(resources.GetObject("optAddCredit.RootElement.FlipText")));
            this.optAddCredit.RootElement.KeyTip = resources.GetString("optAddCredit.RootElement.KeyTip");
            this.optAddCredit.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optAddCredit.RootElement.Margin")));
            this.optAddCredit.RootElement.Text = resources.GetString("optAddCredit.RootElement.Text");
            this.optAddCredit.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optAddCredit.RootElement.TextOrientation")));
            this.optAddCredit.RootElement.ToolTipText = resources.GetString("optAddCredit.RootElement.ToolTipText");
            this.optAddCredit.TabStop = true;
            this.optAddCredit.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.optAddCredit.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OptionStateChanged);
            // 
            // optSetCredit
            // 
            resources.ApplyResources(this.optSetCredit, "optSetCredit");
            this.optSetCredit.Name = "optSetCredit";
            this.optSetCredit.RootElement.AccessibleDescription = resources.GetString("optSetCredit.RootElement.AccessibleDescription");
            this.optSetCredit.RootElement.AccessibleName = resources.GetString("optSetCredit.RootElement.AccessibleName");
            this.optSetCredit.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optSetCredit.RootElement.Alignment")));
            this.optSetCredit.RootElement.AngleTransform = ((float)(resources.GetObject("optSetCredit.RootElement.AngleTransform")));
            this.optSetCredit.RootElement.FlipText = ((bool)(resources.GetObject("optSetCredit.RootElement.FlipText")));
            this.optSetCredit.RootElement.KeyTip = resources.GetString("optSetCredit.RootElement.KeyTip");
            this.optSetCredit.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optSetCredit.RootElement.Margin")));
            this.optSetCredit.RootElement.Text = resources.GetString("optSetCredit.RootElement.Text");
            this.optSetCredit.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optSetCredit.RootElement.TextOrientation")));
            this.optSetCredit.RootElement.ToolTipText = resources.GetString("optSetCredit.RootElement.ToolTipText");
            this.optSetCredit.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OptionStateChanged);
            // 
            // txtCurrentAmount
            // 
            resources.ApplyResources(this.txtCurrentAmount, "txtCurrentAmount");
            this.txtCurrentAmount.Name = "txtCurrentAmount";
            this.txtCurrentAmount.RootElement.AccessibleDescription = resources.GetString("txtCurrentAmount.RootElement.AccessibleDescription");
            this.txtCurrentAmount.RootElement.AccessibleName = resources.GetString("txtCurrentAmount.RootElement.AccessibleName");
            this.txtCurrentAmount.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCurrentAmount.RootElement.Alignment")));
            this.txtCurrentAmount.RootElement.AngleTransform = ((float)(resources.GetObject("txtCurrentAmount.RootElement.AngleTransform")));
            this.txtCurrentAmount.RootElement.FlipText = ((bool)(resources.GetObject("txtCurrentAmount.RootElement.FlipText")));
            this.txtCurrentAmount.RootElement.KeyTip = resources.GetString("txtCurrentAmount.RootElement.KeyTip");
            this.txtCurrentAmount.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCurrentAmount.RootElement.Margin")));
            this.txtCurrentAmount.RootElement.Text = resources.GetString("txtCurrentAmount.RootElement.Text");
            this.txtCurrentAmount.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCurrentAmount.RootElement.TextOrientation")));
            this.txtCurrentAmount.RootElement.ToolTipText = resources.GetString("txtCurrentAmount.RootElement.ToolTipText");
            // 
            // ContactAddCreditForm
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ControlBox = false;
            this.Controls.Add(this.optSetCredit);
            this.Controls.Add(this.optAddCredit);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtCurrentAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtContactName);
            this.Name = "ContactAddCreditForm";
            this.RootElement.AccessibleDescription = resources.GetString("ContactAddCreditForm.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("ContactAddCreditForm.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("ContactAddCreditForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("ContactAddCreditForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("ContactAddCreditForm.RootElement.FlipText")));
            this.RootElement.KeyTip = resources.GetString("ContactAddCreditForm.RootElement.KeyTip");
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("ContactAddCreditForm.RootElement.Margin")));
            this.RootElement.Text = resources.GetString("ContactAddCreditForm.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("ContactAddCreditForm.RootElement.TextOrientation")));
            this.RootElement.ToolTipText = resources.GetString("ContactAddCreditForm.RootElement.ToolTipText");
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAddCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSetCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadTextBox txtContactName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtAmount;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadRadioButton optAddCredit;
        private Telerik.WinControls.UI.RadRadioButton optSetCredit;
        private Telerik.WinControls.UI.RadTextBox txtCurrentAmount;
    }
}
