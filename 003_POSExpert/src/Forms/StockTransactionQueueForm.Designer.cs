namespace POS.Expert.Forms
{
    partial class StockTransactionQueueForm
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
            this.lblStockItem = new Telerik.WinControls.UI.RadLabel();
            this.txtStockItem = new Telerik.WinControls.UI.RadTextBox();
            this.lblDate = new Telerik.WinControls.UI.RadLabel();
            this.dtpDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblQuantityToProcess = new Telerik.WinControls.UI.RadLabel();
            this.txtQuantityToProcess = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblProcessedQuantity = new Telerik.WinControls.UI.RadLabel();
            this.txtProcessedQuantity = new Telerik.WinControls.UI.RadSpinEditor();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuantityToProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantityToProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessedQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessedQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStockItem
            // 
            this.lblStockItem.Location = new System.Drawing.Point(15, 17);
            this.lblStockItem.Name = "lblStockItem";
            this.lblStockItem.Size = new System.Drawing.Size(160, 18);
            this.lblStockItem.TabIndex = 0;
            this.lblStockItem.Text = "Skladová položka";
            // 
            // txtStockItem
            // 
            this.txtStockItem.Location = new System.Drawing.Point(180, 15);
            this.txtStockItem.Name = "txtStockItem";
            this.txtStockItem.Size = new System.Drawing.Size(185, 20);
            this.txtStockItem.TabIndex = 1;
            this.txtStockItem.ReadOnly = true;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(15, 45);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(160, 18);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Datum";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(180, 43);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(185, 20);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.CustomFormat = "d.M.yyyy H:mm";
            // 
            // lblQuantityToProcess
            // 
            this.lblQuantityToProcess.Location = new System.Drawing.Point(15, 73);
            this.lblQuantityToProcess.Name = "lblQuantityToProcess";
            this.lblQuantityToProcess.Size = new System.Drawing.Size(160, 18);
            this.lblQuantityToProcess.TabIndex = 4;
            this.lblQuantityToProcess.Text = "Množství ke zpracování";
            // 
            // txtQuantityToProcess
            // 
            this.txtQuantityToProcess.Location = new System.Drawing.Point(180, 71);
            this.txtQuantityToProcess.Name = "txtQuantityToProcess";
            this.txtQuantityToProcess.Size = new System.Drawing.Size(120, 20);
            this.txtQuantityToProcess.TabIndex = 5;
            this.txtQuantityToProcess.DecimalPlaces = 3;
            this.txtQuantityToProcess.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // lblProcessedQuantity
            // 
            this.lblProcessedQuantity.Location = new System.Drawing.Point(15, 101);
            this.lblProcessedQuantity.Name = "lblProcessedQuantity";
            this.lblProcessedQuantity.Size = new System.Drawing.Size(160, 18);
            this.lblProcessedQuantity.TabIndex = 6;
            this.lblProcessedQuantity.Text = "Zpracované množství";
            // 
            // txtProcessedQuantity
            // 
            this.txtProcessedQuantity.Location = new System.Drawing.Point(180, 99);
            this.txtProcessedQuantity.Name = "txtProcessedQuantity";
            this.txtProcessedQuantity.Size = new System.Drawing.Size(120, 20);
            this.txtProcessedQuantity.TabIndex = 7;
            this.txtProcessedQuantity.DecimalPlaces = 3;
            this.txtProcessedQuantity.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.txtProcessedQuantity.ReadOnly = true;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(150, 145);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(100, 24);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(265, 145);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 24);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Storno";
            // 
            // StockTransactionQueueForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(380, 185);
            this.Controls.Add(this.lblStockItem);
            this.Controls.Add(this.txtStockItem);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblQuantityToProcess);
            this.Controls.Add(this.txtQuantityToProcess);
            this.Controls.Add(this.lblProcessedQuantity);
            this.Controls.Add(this.txtProcessedQuantity);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockTransactionQueueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fronta skladových pohybů";
            ((System.ComponentModel.ISupportInitialize)(this.lblStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuantityToProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantityToProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessedQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessedQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblStockItem;
        private Telerik.WinControls.UI.RadTextBox txtStockItem;
        private Telerik.WinControls.UI.RadLabel lblDate;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDate;
        private Telerik.WinControls.UI.RadLabel lblQuantityToProcess;
        private Telerik.WinControls.UI.RadSpinEditor txtQuantityToProcess;
        private Telerik.WinControls.UI.RadLabel lblProcessedQuantity;
        private Telerik.WinControls.UI.RadSpinEditor txtProcessedQuantity;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
    }
}
