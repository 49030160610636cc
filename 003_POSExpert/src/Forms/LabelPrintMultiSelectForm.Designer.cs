namespace POS.Expert.Forms
{
    partial class LabelPrintMultiSelectForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelPrintMultiSelectForm));
            this.grdStockItems = new Telerik.WinControls.UI.RadGridView();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdPrintLabels = new Telerik.WinControls.UI.RadButton();
            this.txtItemNo = new Telerik.WinControls.UI.RadTextBox();
            this.cmdInsert = new Telerik.WinControls.UI.RadButton();
            this.lblItemNo = new Telerik.WinControls.UI.RadLabel();
            this.cmdStockSearch = new Telerik.WinControls.UI.RadButton();
            this.cmdBarCodePrint = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrintLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdStockSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarCodePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockItems
            // 
            resources.ApplyResources(this.grdStockItems, "grdStockItems");
            this.grdStockItems.MasterTemplate.AllowAddNewRow = false;
            this.grdStockItems.Name = "grdStockItems";
            this.grdStockItems.RootElement.AccessibleDescription = resources.GetString("grdStockItems.RootElement.AccessibleDescription");
            this.grdStockItems.RootElement.AccessibleName = resources.GetString("grdStockItems.RootElement.AccessibleName");
            this.grdStockItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdStockItems.RootElement.Alignment")));
            this.grdStockItems.RootElement.AngleTransform = ((float)(resources.GetObject("grdStockItems.RootElement.AngleTransform")));
            this.grdStockItems.RootElement.FlipText = ((bool)(resources.GetObject("grdStockItems.RootElement.FlipText")));
            this.grdStockItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdStockItems.RootElement.Margin")));
            this.grdStockItems.RootElement.Text = resources.GetString("grdStockItems.RootElement.Text");
            this.grdStockItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdStockItems.RootElement.TextOrientation")));
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.AccessibleDescription = resources.GetString("cmdCancel.RootElement.AccessibleDescription");
            this.cmdCancel.RootElement.AccessibleName = resources.GetString("cmdCancel.RootElement.AccessibleName");
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.Text = resources.GetString("cmdCancel.RootElement.Text");
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            // 
            // cmdPrintLabels
            // 
            resources.ApplyResources(this.cmdPrintLabels, "cmdPrintLabels");
            this.cmdPrintLabels.Name = "cmdPrintLabels";
            this.cmdPrintLabels.RootElement.AccessibleDescription = resources.GetString("cmdOK.RootElement.AccessibleDescription");
            this.cmdPrintLabels.RootElement.AccessibleName = resources.GetString("cmdOK.RootElement.AccessibleName");
            this.cmdPrintLabels.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdPrintLabels.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdPrintLabels.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdPrintLabels.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdPrintLabels.RootElement.Text = resources.GetString("cmdOK.RootElement.Text");
            this.cmdPrintLabels.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdPrintLabels.Click += new System.EventHandler(this.cmdPrintLabels_Click);
            // 
            // txtItemNo
            // 
            resources.ApplyResources(this.txtItemNo, "txtItemNo");
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.RootElement.AccessibleDescription = resources.GetString("txtItemNo.RootElement.AccessibleDescription");
            this.txtItemNo.RootElement.AccessibleName = resources.GetString("txtItemNo.RootElement.AccessibleName");
            this.txtItemNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtItemNo.RootElement.Alignment")));
            this.txtItemNo.RootElement.AngleTransform = ((float)(resources.GetObject("txtItemNo.RootElement.AngleTransform")));
            this.txtItemNo.RootElement.FlipText = ((bool)(resources.GetObject("txtItemNo.RootElement.FlipText")));
            this.txtItemNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtItemNo.RootElement.Margin")));
            this.txtItemNo.RootElement.Text = resources.GetString("txtItemNo.RootElement.Text");
            this.txtItemNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtItemNo.RootElement.TextOrientation")));
            // 
            // cmdInsert
            // 
            resources.ApplyResources(this.cmdInsert, "cmdInsert");
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.RootElement.AccessibleDescription = resources.GetString("cmdInsert.RootElement.AccessibleDescription");
            this.cmdInsert.RootElement.AccessibleName = resources.GetString("cmdInsert.RootElement.AccessibleName");
            this.cmdInsert.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdInsert.RootElement.Alignment")));
            this.cmdInsert.RootElement.AngleTransform = ((float)(resources.GetObject("cmdInsert.RootElement.AngleTransform")));
            this.cmdInsert.RootElement.FlipText = ((bool)(resources.GetObject("cmdInsert.RootElement.FlipText")));
            this.cmdInsert.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdInsert.RootElement.Margin")));
            this.cmdInsert.RootElement.Text = resources.GetString("cmdInsert.RootElement.Text");
            this.cmdInsert.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdInsert.RootElement.TextOrientation")));
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // lblItemNo
            // 
            resources.ApplyResources(this.lblItemNo, "lblItemNo");
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.RootElement.AccessibleDescription = resources.GetString("lblItemNo.RootElement.AccessibleDescription");
            this.lblItemNo.RootElement.AccessibleName = resources.GetString("lblItemNo.RootElement.AccessibleName");
            this.lblItemNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblItemNo.RootElement.Alignment")));
            this.lblItemNo.RootElement.AngleTransform = ((float)(resources.GetObject("lblItemNo.RootElement.AngleTransform")));
            this.lblItemNo.RootElement.FlipText = ((bool)(resources.GetObject("lblItemNo.RootElement.FlipText")));
            this.lblItemNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblItemNo.RootElement.Margin")));
            this.lblItemNo.RootElement.Text = resources.GetString("lblItemNo.RootElement.Text");
            this.lblItemNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblItemNo.RootElement.TextOrientation")));
            // 
            // cmdStockSearch
            // 
            resources.ApplyResources(this.cmdStockSearch, "cmdStockSearch");
            this.cmdStockSearch.Name = "cmdStockSearch";
            this.cmdStockSearch.RootElement.AccessibleDescription = resources.GetString("cmdStockSearch.RootElement.AccessibleDescription");
            this.cmdStockSearch.RootElement.AccessibleName = resources.GetString("cmdStockSearch.RootElement.AccessibleName");
            this.cmdStockSearch.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdStockSearch.RootElement.Alignment")));
            this.cmdStockSearch.RootElement.AngleTransform = ((float)(resources.GetObject("cmdStockSearch.RootElement.AngleTransform")));
            this.cmdStockSearch.RootElement.FlipText = ((bool)(resources.GetObject("cmdStockSearch.RootElement.FlipText")));
            this.cmdStockSearch.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdStockSearch.RootElement.Margin")));
            this.cmdStockSearch.RootElement.Text = resources.GetString("cmdStockSearch.RootElement.Text");
            this.cmdStockSearch.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdStockSearch.RootElement.TextOrientation")));
            this.cmdStockSearch.Click += new System.EventHandler(this.cmdStockSearch_Click);
            // 
            // cmdBarCodePrint
            // 
            resources.ApplyResources(this.cmdBarCodePrint, "cmdBarCodePrint");
            this.cmdBarCodePrint.Name = "cmdBarCodePrint";
            this.cmdBarCodePrint.RootElement.AccessibleDescription = resources.GetString("radButton1.RootElement.AccessibleDescription");
            this.cmdBarCodePrint.RootElement.AccessibleName = resources.GetString("radButton1.RootElement.AccessibleName");
            this.cmdBarCodePrint.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton1.RootElement.Alignment")));
            this.cmdBarCodePrint.RootElement.AngleTransform = ((float)(resources.GetObject("radButton1.RootElement.AngleTransform")));
            this.cmdBarCodePrint.RootElement.FlipText = ((bool)(resources.GetObject("radButton1.RootElement.FlipText")));
            this.cmdBarCodePrint.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton1.RootElement.Margin")));
            this.cmdBarCodePrint.RootElement.Text = resources.GetString("radButton1.RootElement.Text");
            this.cmdBarCodePrint.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton1.RootElement.TextOrientation")));
            this.cmdBarCodePrint.Click += new System.EventHandler(this.cmdBarCodePrint_Click);
            // 
            // LabelPrintMultiSelectForm
            // 
            this.AcceptButton = this.cmdInsert;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdBarCodePrint);
            this.Controls.Add(this.cmdStockSearch);
            this.Controls.Add(this.grdStockItems);
            this.Controls.Add(this.lblItemNo);
            this.Controls.Add(this.cmdInsert);
            this.Controls.Add(this.txtItemNo);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdPrintLabels);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelPrintMultiSelectForm";
            this.RootElement.AccessibleDescription = resources.GetString("LabelPrintMultiSelectForm.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("LabelPrintMultiSelectForm.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("LabelPrintMultiSelectForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("LabelPrintMultiSelectForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("LabelPrintMultiSelectForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("LabelPrintMultiSelectForm.RootElement.Margin")));
            this.RootElement.Text = resources.GetString("LabelPrintMultiSelectForm.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("LabelPrintMultiSelectForm.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            this.Controls.SetChildIndex(this.cmdPrintLabels, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.txtItemNo, 0);
            this.Controls.SetChildIndex(this.cmdInsert, 0);
            this.Controls.SetChildIndex(this.lblItemNo, 0);
            this.Controls.SetChildIndex(this.grdStockItems, 0);
            this.Controls.SetChildIndex(this.cmdStockSearch, 0);
            this.Controls.SetChildIndex(this.cmdBarCodePrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrintLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdStockSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarCodePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdPrintLabels;
        private Telerik.WinControls.UI.RadTextBox txtItemNo;
        private Telerik.WinControls.UI.RadButton cmdInsert;
        private Telerik.WinControls.UI.RadLabel lblItemNo;
        private Telerik.WinControls.UI.RadGridView grdStockItems;
        private Telerik.WinControls.UI.RadButton cmdStockSearch;
        private Telerik.WinControls.UI.RadButton cmdBarCodePrint;
    }
}
