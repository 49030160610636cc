namespace POS.Expert.Modules
{
    partial class DiscountModule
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
            this.grdDiscount = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscount.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDiscount
            // 
            this.grdDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDiscount.Location = new System.Drawing.Point(0, 0);
            this.grdDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.grdDiscount.MasterTemplate.AllowAddNewRow = false;
            this.grdDiscount.Name = "grdDiscount";
            this.grdDiscount.ReadOnly = true;
            this.grdDiscount.Size = new System.Drawing.Size(892, 391);
            this.grdDiscount.TabIndex = 1;
            this.grdDiscount.Text = "grdProduction";
            // 
            // DiscountModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.grdDiscount);
            this.Name = "DiscountModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscount.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscount)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView grdDiscount;
    }
}
