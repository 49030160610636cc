namespace POS.Expert.Modules
{
    partial class POSConfigModule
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
            this.grdPOSList = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPOSList
            // 
            this.grdPOSList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPOSList.Location = new System.Drawing.Point(0, 0);
            this.grdPOSList.MasterTemplate.AllowAddNewRow = false;
            this.grdPOSList.MasterTemplate.AutoGenerateColumns = false;
            this.grdPOSList.MasterTemplate.EnableFiltering = true;
            this.grdPOSList.Name = "grdPOSList";
            this.grdPOSList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdPOSList.ReadOnly = true;
            this.grdPOSList.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdPOSList.Size = new System.Drawing.Size(669, 318);
            this.grdPOSList.TabIndex = 1;
            this.grdPOSList.Text = "radGridView1";
            // 
            // POSConfigModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdPOSList);
            this.Name = "POSConfigModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSList)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView grdPOSList;
    }
}
