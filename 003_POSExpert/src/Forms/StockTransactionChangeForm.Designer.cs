namespace POS.Expert.Forms
{
    partial class StockTransactionChangeForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTransactionChangeForm));
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.chkSameCategory = new Telerik.WinControls.UI.RadCheckBox();
            this.cboDestinationItem = new POS.Expert.Controls.StockItemBrowser();
            this.txtSourceName = new Telerik.WinControls.UI.RadTextBox();
            this.txtQuantity = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // radLabel4
            // 
            resources.ApplyResources(this.radLabel4, "radLabel4");
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel4.RootElement.Alignment")));
            this.radLabel4.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel4.RootElement.AngleTransform")));
            this.radLabel4.RootElement.FlipText = ((bool)(resources.GetObject("radLabel4.RootElement.FlipText")));
            this.radLabel4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel4.RootElement.Margin")));
            this.radLabel4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel4.RootElement.TextOrientation")));
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel3.RootElement.Alignment")));
            this.radLabel3.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel3.RootElement.AngleTransform")));
            this.radLabel3.RootElement.FlipText = ((bool)(resources.GetObject("radLabel3.RootElement.FlipText")));
            this.radLabel3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel3.RootElement.Margin")));
            this.radLabel3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel3.RootElement.TextOrientation")));
            // 
            // chkSameCategory
            // 
            this.chkSameCategory.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkSameCategory, "chkSameCategory");
            this.chkSameCategory.Name = "chkSameCategory";
            this.chkSameCategory.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkSameCategory.RootElement.Alignment")));
            this.chkSameCategory.RootElement.AngleTransform = ((float)(resources.GetObject("chkSameCategory.RootElement.AngleTransform")));
            this.chkSameCategory.RootElement.FlipText = ((bool)(resources.GetObject("chkSameCategory.RootElement.FlipText")));
            this.chkSameCategory.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkSameCategory.RootElement.Margin")));
            this.chkSameCategory.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkSameCategory.RootElement.TextOrientation")));
            this.chkSameCategory.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chkSameCategory.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkSameCategory_ToggleStateChanged);
            // 
            // cboDestinationItem
            // 
            resources.ApplyResources(this.cboDestinationItem, "cboDestinationItem");
            this.cboDestinationItem.Name = "cboDestinationItem";
            this.cboDestinationItem.SelectedStockItem = null;
            this.cboDestinationItem.SelectedStockItemID = null;
            this.cboDestinationItem.ShowResetButton = true;
            this.cboDestinationItem.StockID = null;
            this.cboDestinationItem.StockService = null;
            // 
            // txtSourceName
            // 
            resources.ApplyResources(this.txtSourceName, "txtSourceName");
            this.txtSourceName.Name = "txtSourceName";
            this.txtSourceName.ReadOnly = true;
            this.txtSourceName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtSourceName.RootElement.Alignment")));
            this.txtSourceName.RootElement.AngleTransform = ((float)(resources.GetObject("txtSourceName.RootElement.AngleTransform")));
            this.txtSourceName.RootElement.FlipText = ((bool)(resources.GetObject("txtSourceName.RootElement.FlipText")));
            this.txtSourceName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSourceName.RootElement.Margin")));
            this.txtSourceName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtSourceName.RootElement.TextOrientation")));
            // 
            // txtQuantity
            // 
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtQuantity.RootElement.Alignment")));
            this.txtQuantity.RootElement.AngleTransform = ((float)(resources.GetObject("txtQuantity.RootElement.AngleTransform")));
            this.txtQuantity.RootElement.FlipText = ((bool)(resources.GetObject("txtQuantity.RootElement.FlipText")));
            this.txtQuantity.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtQuantity.RootElement.Margin")));
            this.txtQuantity.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtQuantity.RootElement.TextOrientation")));
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // StockTransactionChangeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ControlBox = false;
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.txtSourceName);
            this.Controls.Add(this.chkSameCategory);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.cboDestinationItem);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StockTransactionChangeForm";
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("StockTransactionChangeForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("StockTransactionChangeForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("StockTransactionChangeForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("StockTransactionChangeForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("StockTransactionChangeForm.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private POS.Expert.Controls.StockItemBrowser cboDestinationItem;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadCheckBox chkSameCategory;
        private Telerik.WinControls.UI.RadTextBox txtSourceName;
        private Telerik.WinControls.UI.RadTextBox txtQuantity;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
