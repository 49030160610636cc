namespace POS.Expert.Modules
{
    partial class StockContentModule
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockContentModule));
            this.grdStockContent = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockContent
            // 
            resources.ApplyResources(this.grdStockContent, "grdStockContent");
            this.grdStockContent.Name = "grdStockContent";
            // 
            // StockContentModule
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.grdStockContent);
            this.Name = "StockContentModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView grdStockContent;
    }
}
