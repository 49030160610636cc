namespace POS.Expert.Modules
{
    partial class DeliveryGroupModule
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
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.grdDeliveryGroup = new Telerik.WinControls.UI.RadGridView();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.grdDeliveryGroupContact = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroup.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroupContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroupContact.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer1.Size = new System.Drawing.Size(669, 318);
            this.radSplitContainer1.SplitterWidth = 6;
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.grdDeliveryGroup);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel1.Size = new System.Drawing.Size(177, 318);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2330317F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(-155, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // grdDeliveryGroup
            // 
            this.grdDeliveryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDeliveryGroup.Location = new System.Drawing.Point(0, 0);
            this.grdDeliveryGroup.MasterTemplate.AutoGenerateColumns = false;
            this.grdDeliveryGroup.MasterTemplate.ShowFilteringRow = false;
            this.grdDeliveryGroup.Name = "grdDeliveryGroup";
            this.grdDeliveryGroup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdDeliveryGroup.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdDeliveryGroup.ShowGroupPanel = false;
            this.grdDeliveryGroup.Size = new System.Drawing.Size(177, 318);
            this.grdDeliveryGroup.TabIndex = 1;
            this.grdDeliveryGroup.Text = "grdDeliveryGroup";
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.grdDeliveryGroupContact);
            this.splitPanel2.Location = new System.Drawing.Point(183, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel2.Size = new System.Drawing.Size(486, 318);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.2330317F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(155, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // grdDeliveryGroupContact
            // 
            this.grdDeliveryGroupContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDeliveryGroupContact.Location = new System.Drawing.Point(0, 0);
            this.grdDeliveryGroupContact.MasterTemplate.AutoGenerateColumns = false;
            this.grdDeliveryGroupContact.MasterTemplate.ShowFilteringRow = false;
            this.grdDeliveryGroupContact.Name = "grdDeliveryGroupContact";
            this.grdDeliveryGroupContact.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdDeliveryGroupContact.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdDeliveryGroupContact.ShowGroupPanel = false;
            this.grdDeliveryGroupContact.Size = new System.Drawing.Size(486, 318);
            this.grdDeliveryGroupContact.TabIndex = 2;
            this.grdDeliveryGroupContact.Text = "grdDeliveryGroupContact";
            // 
            // DeliveryGroupModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.radSplitContainer1);
            this.Name = "DeliveryGroupModule";
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroup.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroupContact.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeliveryGroupContact)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadGridView grdDeliveryGroup;
        private Telerik.WinControls.UI.RadGridView grdDeliveryGroupContact;
    }
}
