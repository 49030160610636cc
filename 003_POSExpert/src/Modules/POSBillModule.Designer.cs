namespace POS.Expert.Modules
{
    partial class POSBillModule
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
            this.grdPOSBill = new Telerik.WinControls.UI.RadGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.billPreview = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdPOSBill
            // 
            this.grdPOSBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPOSBill.Location = new System.Drawing.Point(0, 0);
            this.grdPOSBill.MasterTemplate.AllowAddNewRow = false;
            this.grdPOSBill.MasterTemplate.AllowDeleteRow = false;
            this.grdPOSBill.MasterTemplate.AllowEditRow = false;
            this.grdPOSBill.Name = "grdPOSBill";
            this.grdPOSBill.ReadOnly = true;
            this.grdPOSBill.Size = new System.Drawing.Size(383, 318);
            this.grdPOSBill.TabIndex = 0;
            this.grdPOSBill.Text = "grdPOSBill";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdPOSBill);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.billPreview);
            this.splitContainer1.Size = new System.Drawing.Size(669, 318);
            this.splitContainer1.SplitterDistance = 383;
            this.splitContainer1.TabIndex = 1;
            // 
            // billPreview
            // 
            this.billPreview.AutoZoom = false;
            this.billPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.billPreview.Location = new System.Drawing.Point(0, 0);
            this.billPreview.Name = "billPreview";
            this.billPreview.Size = new System.Drawing.Size(282, 318);
            this.billPreview.TabIndex = 0;
            this.billPreview.Zoom = 1D;
            // 
            // POSBillModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "POSBillModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSBill)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView grdPOSBill;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PrintPreviewControl billPreview;
    }
}
