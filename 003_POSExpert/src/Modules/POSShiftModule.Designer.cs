namespace POS.Expert.Modules
{
    partial class POSShiftModule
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
            this.grdShift = new Telerik.WinControls.UI.RadGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.shiftPreview = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdShift
            // 
            this.grdShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShift.Location = new System.Drawing.Point(0, 0);
            this.grdShift.Name = "grdShift";
            this.grdShift.ReadOnly = true;
            this.grdShift.Size = new System.Drawing.Size(425, 318);
            this.grdShift.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdShift);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.shiftPreview);
            this.splitContainer1.Size = new System.Drawing.Size(669, 318);
            this.splitContainer1.SplitterDistance = 425;
            this.splitContainer1.TabIndex = 1;
            // 
            // shiftPreview
            // 
            this.shiftPreview.AutoZoom = false;
            this.shiftPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shiftPreview.Location = new System.Drawing.Point(0, 0);
            this.shiftPreview.Name = "shiftPreview";
            this.shiftPreview.Size = new System.Drawing.Size(240, 318);
            this.shiftPreview.TabIndex = 2;
            this.shiftPreview.Zoom = 1D;
            // 
            // POSShiftModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "POSShiftModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdShift)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView grdShift;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PrintPreviewControl shiftPreview;
    }
}
