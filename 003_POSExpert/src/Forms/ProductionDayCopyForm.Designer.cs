namespace POS.Expert.Forms
{
    partial class ProductionDayCopyForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDayCopyForm));
            this.cboSourceDay = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.chkSunday = new Telerik.WinControls.UI.RadCheckBox();
            this.chkSaturday = new Telerik.WinControls.UI.RadCheckBox();
            this.chkFriday = new Telerik.WinControls.UI.RadCheckBox();
            this.chkThursday = new Telerik.WinControls.UI.RadCheckBox();
            this.chkWendesday = new Telerik.WinControls.UI.RadCheckBox();
            this.chkTuesday = new Telerik.WinControls.UI.RadCheckBox();
            this.chkMonday = new Telerik.WinControls.UI.RadCheckBox();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWendesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSourceDay
            // 
            resources.ApplyResources(this.cboSourceDay, "cboSourceDay");
            this.cboSourceDay.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboSourceDay.Name = "cboSourceDay";
            this.cboSourceDay.RootElement.AccessibleDescription = resources.GetString("cboSourceDay.RootElement.AccessibleDescription");
            this.cboSourceDay.RootElement.AccessibleName = resources.GetString("cboSourceDay.RootElement.AccessibleName");
            this.cboSourceDay.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboSourceDay.RootElement.Alignment")));
            this.cboSourceDay.RootElement.AngleTransform = ((float)(resources.GetObject("cboSourceDay.RootElement.AngleTransform")));
            this.cboSourceDay.RootElement.FlipText = ((bool)(resources.GetObject("cboSourceDay.RootElement.FlipText")));
            this.cboSourceDay.RootElement.KeyTip = resources.GetString("cboSourceDay.RootElement.KeyTip");
            this.cboSourceDay.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboSourceDay.RootElement.Margin")));
            this.cboSourceDay.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cboSourceDay.RootElement.Padding")));
            this.cboSourceDay.RootElement.Text = resources.GetString("cboSourceDay.RootElement.Text");
            this.cboSourceDay.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboSourceDay.RootElement.TextOrientation")));
            this.cboSourceDay.RootElement.ToolTipText = resources.GetString("cboSourceDay.RootElement.ToolTipText");
            this.cboSourceDay.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cboSourceDay_SelectedIndexChanged);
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
            this.radLabel1.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Padding")));
            this.radLabel1.RootElement.Text = resources.GetString("radLabel1.RootElement.Text");
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            this.radLabel1.RootElement.ToolTipText = resources.GetString("radLabel1.RootElement.ToolTipText");
            // 
            // radGroupBox1
            // 
            resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.chkSunday);
            this.radGroupBox1.Controls.Add(this.chkSaturday);
            this.radGroupBox1.Controls.Add(this.chkFriday);
            this.radGroupBox1.Controls.Add(this.chkThursday);
            this.radGroupBox1.Controls.Add(this.chkWendesday);
            this.radGroupBox1.Controls.Add(this.chkTuesday);
            this.radGroupBox1.Controls.Add(this.chkMonday);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.RootElement.AccessibleDescription = resources.GetString("radGroupBox1.RootElement.AccessibleDescription");
            this.radGroupBox1.RootElement.AccessibleName = resources.GetString("radGroupBox1.RootElement.AccessibleName");
            this.radGroupBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox1.RootElement.Alignment")));
            this.radGroupBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox1.RootElement.AngleTransform")));
            this.radGroupBox1.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox1.RootElement.FlipText")));
            this.radGroupBox1.RootElement.KeyTip = resources.GetString("radGroupBox1.RootElement.KeyTip");
            this.radGroupBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox1.RootElement.Margin")));
            this.radGroupBox1.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox1.RootElement.Padding")));
            this.radGroupBox1.RootElement.Text = resources.GetString("radGroupBox1.RootElement.Text");
            this.radGroupBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox1.RootElement.TextOrientation")));
            this.radGroupBox1.RootElement.ToolTipText = resources.GetString("radGroupBox1.RootElement.ToolTipText");
            // 
            // chkSunday
            // 
            resources.ApplyResources(this.chkSunday, "chkSunday");
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.RootElement.AccessibleDescription = resources.GetString("chkSunday.RootElement.AccessibleDescription");
            this.chkSunday.RootElement.AccessibleName = resources.GetString("chkSunday.RootElement.AccessibleName");
            this.chkSunday.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkSunday.RootElement.Alignment")));
            this.chkSunday.RootElement.AngleTransform = ((float)(resources.GetObject("chkSunday.RootElement.AngleTransform")));
            this.chkSunday.RootElement.FlipText = ((bool)(resources.GetObject("chkSunday.RootElement.FlipText")));
            this.chkSunday.RootElement.KeyTip = resources.GetString("chkSunday.RootElement.KeyTip");
            this.chkSunday.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkSunday.RootElement.Margin")));
            this.chkSunday.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("chkSunday.RootElement.Padding")));
            this.chkSunday.RootElement.Text = resources.GetString("chkSunday.RootElement.Text");
            this.chkSunday.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkSunday.RootElement.TextOrientation")));
            this.chkSunday.RootElement.ToolTipText = resources.GetString("chkSunday.RootElement.ToolTipText");
            // 
            // chkSaturday
            // 
            resources.ApplyResources(this.chkSaturday, "chkSaturday");
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.RootElement.AccessibleDescription = resources.GetString("chkSaturday.RootElement.AccessibleDescription");
            this.chkSaturday.RootElement.AccessibleName = resources.GetString("chkSaturday.RootElement.AccessibleName");
            this.chkSaturday.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkSaturday.RootElement.Alignment")));
            this.chkSaturday.RootElement.AngleTransform = ((float)(resources.GetObject("chkSaturday.RootElement.AngleTransform")));
            this.chkSaturday.RootElement.FlipText = ((bool)(resources.GetObject("chkSaturday.RootElement.FlipText")));
            this.chkSaturday.RootElement.KeyTip = resources.GetString("chkSaturday.RootElement.KeyTip");
            this.chkSaturday.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkSaturday.RootElement.Margin")));
            this.chkSaturday.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("chkSaturday.RootElement.Padding")));
            this.chkSaturday.RootElement.Text = resources.GetString("chkSaturday.RootElement.Text");
            this.chkSaturday.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkSaturday.RootElement.TextOrientation")));
            this.chkSaturday.RootElement.ToolTipText = resources.GetString("chkSaturday.RootElement.ToolTipText");
            // 
            // chkFriday
            // 
            resources.ApplyResources(this.chkFriday, "chkFriday");
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.RootElement.AccessibleDescription = resources.GetString("chkFriday.RootElement.AccessibleDescription");
            this.chkFriday.RootElement.AccessibleName = resources.GetString("chkFriday.RootElement.AccessibleName");
            this.chkFriday.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkFriday.RootElement.Alignment")));
            this.chkFriday.RootElement.AngleTransform = ((float)(resources.GetObject("chkFriday.RootElement.AngleTransform")));
            this.chkFriday.RootElement.FlipText = ((bool)(resources.GetObject("chkFriday.RootElement.FlipText")));
            this.chkFriday.RootElement.KeyTip = resources.GetString("chkFriday.RootElement.KeyTip");
            this.chkFriday.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkFriday.RootElement.Margin")));
            this.chkFriday.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("chkFriday.RootElement.Padding")));
            this.chkFriday.RootElement.Text = resources.GetString("chkFriday.RootElement.Text");
            this.chkFriday.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkFriday.RootElement.TextOrientation")));
            this.chkFriday.RootElement.ToolTipText = resources.GetString("chkFriday.RootElement.ToolTipText");
            // 
            // chkThursday
            // 
            resources.ApplyResources(this.chkThursday, "chkThursday");
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.RootElement.AccessibleDescription = resources.GetString("chkThursday.RootElement.AccessibleDescription");
            this.chkThursday.RootElement.AccessibleName = resources.GetString("chkThursday.RootElement.AccessibleName");
            this.chkThursday.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkThursday.RootElement.Alignment")));
            this.chkThursday.RootElement.AngleTransform = ((float)(resources.GetObject("chkThursday.RootElement.AngleTransform")));
            this.chkThursday.RootElement.FlipText = ((bool)(resources.GetObject("chkThursday.RootElement.FlipText")));
            this.chkThursday.RootElement.KeyTip = resources.GetString("chkThursday.RootElement.KeyTip");
            this.chkThursday.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkThursday.RootElement.Margin")));
            this.chkThursday.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("chkThursday.RootElement.Padding")));
            this.chkThursday.RootElement.Text = resources.GetString("chkThursday.RootElement.Text");
            this.chkThursday.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkThursday.RootElement.TextOrientation")));
            this.chkThursday.RootElement.ToolTipText = resources.GetString("chkThursday.RootElement.ToolTipText");
            // 
            // chkWendesday
            // 
            resources.ApplyResources(this.chkWendesday, "chkWendesday");
            this.chkWendesday.Name = "chkWendesday";
            this.chkWendesday.RootElement.AccessibleDescription = resources.GetString("chkWendesday.RootElement.AccessibleDescription");
            this.chkWendesday.RootElement.AccessibleName = resources.GetString("chkWendesday.RootElement.AccessibleName");
            this.chkWendesday.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWendesday.RootElement.Alignment")));
            this.chkWendesday.RootElement.AngleTransform = ((float)(resources.GetObject("chkWendesday.RootElement.AngleTransform")));
            this.chkWendesday.RootElement.FlipText = ((bool)(resources.GetObject("chkWendesday.RootElement.FlipText")));
            this.chkWendesday.RootElement.KeyTip = resources.GetString("chkWendesday.RootElement.KeyTip");
            this.chkWendesday.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkWendesday.RootElement.Margin")));
            this.chkWendesday.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("chkWendesday.RootElement.Padding")));
            this.chkWendesday.RootElement.Text = resources.GetString("chkWendesday.RootElement.Text");
            this.chkWendesday.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkWendesday.RootElement.TextOrientation")));
            this.chkWendesday.RootElement.ToolTipText = resources.GetString("chkWendesday.RootElement.ToolTipText");
            // 
            // chkTuesday
            // 
            resources.ApplyResources(this.chkTuesday, "chkTuesday");
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.RootElement.AccessibleDescription = resources.GetString("chkTuesday.RootElement.AccessibleDescription");
            this.chkTuesday.RootElement.AccessibleName = resources.GetString("chkTuesday.RootElement.AccessibleName");
            this.chkTuesday.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkTuesday.RootElement.Alignment")));
            this.chkTuesday.RootElement.AngleTransform = ((float)(resources.GetObject("chkTuesday.RootElement.AngleTransform")));
            this.chkTuesday.RootElement.FlipText = ((bool)(resources.GetObject("chkTuesday.RootElement.FlipText")));
            this.chkTuesday.RootElement.KeyTip = resources.GetString("chkTuesday.RootElement.KeyTip");
            this.chkTuesday.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkTuesday.RootElement.Margin")));
            this.chkTuesday.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("chkTuesday.RootElement.Padding")));
            this.chkTuesday.RootElement.Text = resources.GetString("chkTuesday.RootElement.Text");
            this.chkTuesday.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkTuesday.RootElement.TextOrientation")));
            this.chkTuesday.RootElement.ToolTipText = resources.GetString("chkTuesday.RootElement.ToolTipText");
            // 
            // chkMonday
            // 
            resources.ApplyResources(this.chkMonday, "chkMonday");
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.RootElement.AccessibleDescription = resources.GetString("chkMonday.RootElement.AccessibleDescription");
            this.chkMonday.RootElement.AccessibleName = resources.GetString("chkMonday.RootElement.AccessibleName");
            this.chkMonday.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkMonday.RootElement.Alignment")));
            this.chkMonday.RootElement.AngleTransform = ((float)(resources.GetObject("chkMonday.RootElement.AngleTransform")));
            this.chkMonday.RootElement.FlipText = ((bool)(resources.GetObject("chkMonday.RootElement.FlipText")));
            this.chkMonday.RootElement.KeyTip = resources.GetString("chkMonday.RootElement.KeyTip");
            this.chkMonday.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkMonday.RootElement.Margin")));
            this.chkMonday.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("chkMonday.RootElement.Padding")));
            this.chkMonday.RootElement.Text = resources.GetString("chkMonday.RootElement.Text");
            this.chkMonday.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkMonday.RootElement.TextOrientation")));
            this.chkMonday.RootElement.ToolTipText = resources.GetString("chkMonday.RootElement.ToolTipText");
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
            this.cmdCancel.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Padding")));
            this.cmdCancel.RootElement.Text = resources.GetString("cmdCancel.RootElement.Text");
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            this.cmdCancel.RootElement.ToolTipText = resources.GetString("cmdCancel.RootElement.ToolTipText");
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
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
            this.cmdOK.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Padding")));
            this.cmdOK.RootElement.Text = resources.GetString("cmdOK.RootElement.Text");
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.RootElement.ToolTipText = resources.GetString("cmdOK.RootElement.ToolTipText");
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // ProductionDayCopyForm
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cboSourceDay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductionDayCopyForm";
            this.RootElement.AccessibleDescription = resources.GetString("ProductionDayCopyForm.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("ProductionDayCopyForm.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("ProductionDayCopyForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("ProductionDayCopyForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("ProductionDayCopyForm.RootElement.FlipText")));
            this.RootElement.KeyTip = resources.GetString("ProductionDayCopyForm.RootElement.KeyTip");
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("ProductionDayCopyForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("ProductionDayCopyForm.RootElement.Padding")));
            this.RootElement.Text = resources.GetString("ProductionDayCopyForm.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("ProductionDayCopyForm.RootElement.TextOrientation")));
            this.RootElement.ToolTipText = resources.GetString("ProductionDayCopyForm.RootElement.ToolTipText");
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWendesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownList cboSourceDay;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadCheckBox chkSunday;
        private Telerik.WinControls.UI.RadCheckBox chkSaturday;
        private Telerik.WinControls.UI.RadCheckBox chkFriday;
        private Telerik.WinControls.UI.RadCheckBox chkThursday;
        private Telerik.WinControls.UI.RadCheckBox chkWendesday;
        private Telerik.WinControls.UI.RadCheckBox chkTuesday;
        private Telerik.WinControls.UI.RadCheckBox chkMonday;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
    }
}
