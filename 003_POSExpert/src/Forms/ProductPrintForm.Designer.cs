namespace POS.Expert.Forms
{
    partial class ProductPrintForm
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
            this.grdStockItems = new Telerik.WinControls.UI.RadGridView();
            this.lblItemNo = new Telerik.WinControls.UI.RadLabel();
            this.cmdInsert = new Telerik.WinControls.UI.RadButton();
            this.txtItemNo = new Telerik.WinControls.UI.RadTextBox();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdBrowse = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockItems
            // 
            this.grdStockItems.Location = new System.Drawing.Point(28, 130);
            // 
            // grdStockItems
            // 
            this.grdStockItems.MasterTemplate.AllowAddNewRow = false;
            this.grdStockItems.Name = "grdStockItems";
            this.grdStockItems.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            // 
            // 
            // 
            this.grdStockItems.RootElement.ApplyShapeToControl = true;
            this.grdStockItems.Size = new System.Drawing.Size(659, 286);
            this.grdStockItems.TabIndex = 4;
            this.grdStockItems.Text = "radGridView1";
            // 
            // lblItemNo
            // 
            this.lblItemNo.Location = new System.Drawing.Point(28, 23);
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.Size = new System.Drawing.Size(119, 18);
            this.lblItemNo.TabIndex = 0;
            this.lblItemNo.Text = "Číslo skladové položky";
            // 
            // cmdInsert
            // 
            this.cmdInsert.Location = new System.Drawing.Point(578, 47);
            this.cmdInsert.Name = "cmdInsert";
            // 
            // 
            // 
            this.cmdInsert.RootElement.ApplyShapeToControl = true;
            this.cmdInsert.Size = new System.Drawing.Size(109, 24);
            this.cmdInsert.TabIndex = 2;
            this.cmdInsert.Text = "Vložit";
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // txtItemNo
            // 
            this.txtItemNo.Location = new System.Drawing.Point(28, 47);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Size = new System.Drawing.Size(531, 20);
            this.txtItemNo.TabIndex = 1;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(371, 449);
            this.cmdCancel.Name = "cmdCancel";
            // 
            // 
            // 
            this.cmdCancel.RootElement.ApplyShapeToControl = true;
            this.cmdCancel.Size = new System.Drawing.Size(101, 24);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "Zavřít";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(250, 449);
            this.cmdOK.Name = "cmdOK";
            // 
            // 
            // 
            this.cmdOK.RootElement.ApplyShapeToControl = true;
            this.cmdOK.Size = new System.Drawing.Size(101, 24);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "Tisk";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(580, 77);
            this.cmdBrowse.Name = "cmdBrowse";
            // 
            // 
            // 
            this.cmdBrowse.RootElement.ApplyShapeToControl = true;
            this.cmdBrowse.Size = new System.Drawing.Size(107, 24);
            this.cmdBrowse.TabIndex = 3;
            this.cmdBrowse.Text = "Výběr ze skladu";
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // ProductPrintForm
            // 
            this.AcceptButton = this.cmdInsert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(721, 527);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.grdStockItems);
            this.Controls.Add(this.lblItemNo);
            this.Controls.Add(this.cmdInsert);
            this.Controls.Add(this.txtItemNo);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductPrintForm";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výběr výrobků";
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.txtItemNo, 0);
            this.Controls.SetChildIndex(this.cmdInsert, 0);
            this.Controls.SetChildIndex(this.lblItemNo, 0);
            this.Controls.SetChildIndex(this.grdStockItems, 0);
            this.Controls.SetChildIndex(this.cmdBrowse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadGridView grdStockItems;
        private Telerik.WinControls.UI.RadLabel lblItemNo;
        private Telerik.WinControls.UI.RadButton cmdInsert;
        private Telerik.WinControls.UI.RadTextBox txtItemNo;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdBrowse;
    }
}
