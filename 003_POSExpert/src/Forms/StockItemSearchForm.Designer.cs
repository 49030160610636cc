namespace POS.Expert.Forms
{
    partial class StockItemSearchForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemSearchForm));
            this.grdStockContent = new Telerik.WinControls.UI.RadGridView();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.srcStock = new System.Windows.Forms.BindingSource(this.components);
            this.cmdNewStockItem = new Telerik.WinControls.UI.RadButton();
            this.cboStock = new Telerik.WinControls.UI.RadDropDownList();
            this.lblStock = new Telerik.WinControls.UI.RadLabel();
            this.cmdEditStockItem = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNewStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockContent
            // 
            resources.ApplyResources(this.grdStockContent, "grdStockContent");
            this.grdStockContent.Name = "grdStockContent";
            this.grdStockContent.ReadOnly = true;
            this.grdStockContent.RootElement.AccessibleDescription = resources.GetString("grdStockContent.RootElement.AccessibleDescription");
            this.grdStockContent.RootElement.AccessibleName = resources.GetString("grdStockContent.RootElement.AccessibleName");
            this.grdStockContent.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdStockContent.RootElement.Alignment")));
            this.grdStockContent.RootElement.AngleTransform = ((float)(resources.GetObject("grdStockContent.RootElement.AngleTransform")));
            this.grdStockContent.RootElement.FlipText = ((bool)(resources.GetObject("grdStockContent.RootElement.FlipText")));
            this.grdStockContent.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdStockContent.RootElement.Margin")));
            this.grdStockContent.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("grdStockContent.RootElement.Padding")));
            this.grdStockContent.RootElement.Text = resources.GetString("grdStockContent.RootElement.Text");
            this.grdStockContent.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdStockContent.RootElement.TextOrientation")));
            this.grdStockContent.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdStockContent_CellDoubleClick);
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
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Padding")));
            this.cmdCancel.RootElement.Text = resources.GetString("cmdCancel.RootElement.Text");
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.AccessibleDescription = resources.GetString("cmdOK.RootElement.AccessibleDescription");
            this.cmdOK.RootElement.AccessibleName = resources.GetString("cmdOK.RootElement.AccessibleName");
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Padding")));
            this.cmdOK.RootElement.Text = resources.GetString("cmdOK.RootElement.Text");
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdNewStockItem
            // 
            resources.ApplyResources(this.cmdNewStockItem, "cmdNewStockItem");
            this.cmdNewStockItem.Name = "cmdNewStockItem";
            this.cmdNewStockItem.RootElement.AccessibleDescription = resources.GetString("cmdNewStockItem.RootElement.AccessibleDescription");
            this.cmdNewStockItem.RootElement.AccessibleName = resources.GetString("cmdNewStockItem.RootElement.AccessibleName");
            this.cmdNewStockItem.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdNewStockItem.RootElement.Alignment")));
            this.cmdNewStockItem.RootElement.AngleTransform = ((float)(resources.GetObject("cmdNewStockItem.RootElement.AngleTransform")));
            this.cmdNewStockItem.RootElement.FlipText = ((bool)(resources.GetObject("cmdNewStockItem.RootElement.FlipText")));
            this.cmdNewStockItem.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdNewStockItem.RootElement.Margin")));
            this.cmdNewStockItem.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cmdNewStockItem.RootElement.Padding")));
            this.cmdNewStockItem.RootElement.Text = resources.GetString("cmdNewStockItem.RootElement.Text");
            this.cmdNewStockItem.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdNewStockItem.RootElement.TextOrientation")));
            this.cmdNewStockItem.Click += new System.EventHandler(this.cmdNewStockItem_Click);
            // 
            // cboStock
            // 
            resources.ApplyResources(this.cboStock, "cboStock");
            this.cboStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboStock.Name = "cboStock";
            this.cboStock.RootElement.AccessibleDescription = resources.GetString("cboStock.RootElement.AccessibleDescription");
            this.cboStock.RootElement.AccessibleName = resources.GetString("cboStock.RootElement.AccessibleName");
            this.cboStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboStock.RootElement.Alignment")));
            this.cboStock.RootElement.AngleTransform = ((float)(resources.GetObject("cboStock.RootElement.AngleTransform")));
            this.cboStock.RootElement.FlipText = ((bool)(resources.GetObject("cboStock.RootElement.FlipText")));
            this.cboStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboStock.RootElement.Margin")));
            this.cboStock.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cboStock.RootElement.Padding")));
            this.cboStock.RootElement.Text = resources.GetString("cboStock.RootElement.Text");
            this.cboStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboStock.RootElement.TextOrientation")));
            // 
            // lblStock
            // 
            resources.ApplyResources(this.lblStock, "lblStock");
            this.lblStock.Name = "lblStock";
            this.lblStock.RootElement.AccessibleDescription = resources.GetString("lblStock.RootElement.AccessibleDescription");
            this.lblStock.RootElement.AccessibleName = resources.GetString("lblStock.RootElement.AccessibleName");
            this.lblStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStock.RootElement.Alignment")));
            this.lblStock.RootElement.AngleTransform = ((float)(resources.GetObject("lblStock.RootElement.AngleTransform")));
            this.lblStock.RootElement.FlipText = ((bool)(resources.GetObject("lblStock.RootElement.FlipText")));
            this.lblStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblStock.RootElement.Margin")));
            this.lblStock.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("lblStock.RootElement.Padding")));
            this.lblStock.RootElement.Text = resources.GetString("lblStock.RootElement.Text");
            this.lblStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblStock.RootElement.TextOrientation")));
            // 
            // cmdEditStockItem
            // 
            resources.ApplyResources(this.cmdEditStockItem, "cmdEditStockItem");
            this.cmdEditStockItem.Name = "cmdEditStockItem";
            this.cmdEditStockItem.RootElement.AccessibleDescription = resources.GetString("cmdEditStockItem.RootElement.AccessibleDescription");
            this.cmdEditStockItem.RootElement.AccessibleName = resources.GetString("cmdEditStockItem.RootElement.AccessibleName");
            this.cmdEditStockItem.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdEditStockItem.RootElement.Alignment")));
            this.cmdEditStockItem.RootElement.AngleTransform = ((float)(resources.GetObject("cmdEditStockItem.RootElement.AngleTransform")));
            this.cmdEditStockItem.RootElement.FlipText = ((bool)(resources.GetObject("cmdEditStockItem.RootElement.FlipText")));
            this.cmdEditStockItem.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdEditStockItem.RootElement.Margin")));
            this.cmdEditStockItem.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cmdEditStockItem.RootElement.Padding")));
            this.cmdEditStockItem.RootElement.Text = resources.GetString("cmdEditStockItem.RootElement.Text");
            this.cmdEditStockItem.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdEditStockItem.RootElement.TextOrientation")));
            this.cmdEditStockItem.Click += new System.EventHandler(this.cmdEditStockItem_Click);
            // 
            // StockItemSearchForm
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.cmdEditStockItem);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.grdStockContent);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdNewStockItem);
            this.Controls.Add(this.cmdOK);
            this.Name = "StockItemSearchForm";
            this.RootElement.AccessibleDescription = resources.GetString("StockItemSearchForm.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("StockItemSearchForm.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("StockItemSearchForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("StockItemSearchForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("StockItemSearchForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("StockItemSearchForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("StockItemSearchForm.RootElement.Padding")));
            this.RootElement.Text = resources.GetString("StockItemSearchForm.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("StockItemSearchForm.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockItemSearchForm_FormClosing);
            this.Load += new System.EventHandler(this.StockItemSearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNewStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadGridView grdStockContent;
        private System.Windows.Forms.BindingSource srcStock;
        private Telerik.WinControls.UI.RadButton cmdNewStockItem;
        private Telerik.WinControls.UI.RadDropDownList cboStock;
        private Telerik.WinControls.UI.RadLabel lblStock;
        private Telerik.WinControls.UI.RadButton cmdEditStockItem;
    }
}
