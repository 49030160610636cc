namespace POS.Expert.Forms
{
    partial class StockItemSearchForm2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemSearchForm2));
            this.grdStockContent = new Telerik.WinControls.UI.RadGridView();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.srcStock = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockContent
            // 
            resources.ApplyResources(this.grdStockContent, "grdStockContent");
            resources.ApplyResources(this.grdStockContent.MasterTemplate, "grdStockContent");
            this.grdStockContent.Name = "grdStockContent";
            this.grdStockContent.ReadOnly = true;
            // 
            // 
            // 
            this.grdStockContent.RootElement.AccessibleDescription = resources.GetString("grdStockContent.RootElement.AccessibleDescription");
            this.grdStockContent.RootElement.AccessibleName = resources.GetString("grdStockContent.RootElement.AccessibleName");
            this.grdStockContent.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdStockContent.RootElement.Alignment")));
            this.grdStockContent.RootElement.AngleTransform = ((float)(resources.GetObject("grdStockContent.RootElement.AngleTransform")));
            this.grdStockContent.RootElement.FlipText = ((bool)(resources.GetObject("grdStockContent.RootElement.FlipText")));
            this.grdStockContent.RootElement.KeyTip = resources.GetString("grdStockContent.RootElement.KeyTip");
            this.grdStockContent.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdStockContent.RootElement.Margin")));
            this.grdStockContent.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("grdStockContent.RootElement.Padding")));
            this.grdStockContent.RootElement.Text = resources.GetString("grdStockContent.RootElement.Text");
            this.grdStockContent.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdStockContent.RootElement.TextOrientation")));
            this.grdStockContent.RootElement.ToolTipText = resources.GetString("grdStockContent.RootElement.ToolTipText");
            this.grdStockContent.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdStockContent_CellDoubleClick);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            // 
            // 
            // 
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
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            // 
            // 
            // 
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
            // StockItemSearchForm2
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.grdStockContent);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockItemSearchForm2";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = resources.GetString("StockItemSearchForm2.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("StockItemSearchForm2.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("StockItemSearchForm2.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("StockItemSearchForm2.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("StockItemSearchForm2.RootElement.FlipText")));
            this.RootElement.KeyTip = resources.GetString("StockItemSearchForm2.RootElement.KeyTip");
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("StockItemSearchForm2.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("StockItemSearchForm2.RootElement.Padding")));
            this.RootElement.Text = resources.GetString("StockItemSearchForm2.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("StockItemSearchForm2.RootElement.TextOrientation")));
            this.RootElement.ToolTipText = resources.GetString("StockItemSearchForm2.RootElement.ToolTipText");
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockItemSearchForm_FormClosing);
            this.Load += new System.EventHandler(this.StockItemSearchForm2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadGridView grdStockContent;
        private System.Windows.Forms.BindingSource srcStock;
    }
}
