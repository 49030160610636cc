namespace POS.Expert.Forms
{
    partial class StockDocumentForm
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
            this.lblDocType = new Telerik.WinControls.UI.RadLabel();
            this.cboDocType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblDocNo = new Telerik.WinControls.UI.RadLabel();
            this.txtDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.lblStock = new Telerik.WinControls.UI.RadLabel();
            this.cboStock = new Telerik.WinControls.UI.RadDropDownList();
            this.lblCustomDocNo = new Telerik.WinControls.UI.RadLabel();
            this.txtCustomDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.lblDestinationStock = new Telerik.WinControls.UI.RadLabel();
            this.cboDestinationStock = new Telerik.WinControls.UI.RadDropDownList();
            this.lblDocDate = new Telerik.WinControls.UI.RadLabel();
            this.dtpDocDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblContact = new Telerik.WinControls.UI.RadLabel();
            this.cboContact = new POS.Expert.Controls.ContactBrowser();
            this.lblNote = new Telerik.WinControls.UI.RadLabel();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.cmdBrowse = new Telerik.WinControls.UI.RadButton();
            this.grdItems = new Telerik.WinControls.UI.RadGridView();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDestinationStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestinationStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDocType
            // 
            this.lblDocType.Location = new System.Drawing.Point(15, 17);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(110, 18);
            this.lblDocType.TabIndex = 0;
            this.lblDocType.Text = "Typ dokladu";
            // 
            // cboDocType
            // 
            this.cboDocType.Location = new System.Drawing.Point(130, 15);
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Size = new System.Drawing.Size(220, 20);
            this.cboDocType.TabIndex = 1;
            this.cboDocType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboDocType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cboDocType_SelectedIndexChanged);
            // 
            // lblDocNo
            // 
            this.lblDocNo.Location = new System.Drawing.Point(380, 17);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Size = new System.Drawing.Size(120, 18);
            this.lblDocNo.TabIndex = 2;
            this.lblDocNo.Text = "Číslo dokladu";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(505, 15);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(240, 20);
            this.txtDocNo.TabIndex = 3;
            this.txtDocNo.ReadOnly = true;
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(15, 45);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(110, 18);
            this.lblStock.TabIndex = 4;
            this.lblStock.Text = "Sklad";
            // 
            // cboStock
            // 
            this.cboStock.Location = new System.Drawing.Point(130, 43);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(220, 20);
            this.cboStock.TabIndex = 5;
            this.cboStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblCustomDocNo
            // 
            this.lblCustomDocNo.Location = new System.Drawing.Point(380, 45);
            this.lblCustomDocNo.Name = "lblCustomDocNo";
            this.lblCustomDocNo.Size = new System.Drawing.Size(120, 18);
            this.lblCustomDocNo.TabIndex = 6;
            this.lblCustomDocNo.Text = "Vlastní číslo dokladu";
            // 
            // txtCustomDocNo
            // 
            this.txtCustomDocNo.Location = new System.Drawing.Point(505, 43);
            this.txtCustomDocNo.Name = "txtCustomDocNo";
            this.txtCustomDocNo.Size = new System.Drawing.Size(240, 20);
            this.txtCustomDocNo.TabIndex = 7;
            this.txtCustomDocNo.MaxLength = 50;
            // 
            // lblDestinationStock
            // 
            this.lblDestinationStock.Location = new System.Drawing.Point(15, 73);
            this.lblDestinationStock.Name = "lblDestinationStock";
            this.lblDestinationStock.Size = new System.Drawing.Size(110, 18);
            this.lblDestinationStock.TabIndex = 8;
            this.lblDestinationStock.Text = "Cílový sklad";
            // 
            // cboDestinationStock
            // 
            this.cboDestinationStock.Location = new System.Drawing.Point(130, 71);
            this.cboDestinationStock.Name = "cboDestinationStock";
            this.cboDestinationStock.Size = new System.Drawing.Size(220, 20);
            this.cboDestinationStock.TabIndex = 9;
            this.cboDestinationStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblDocDate
            // 
            this.lblDocDate.Location = new System.Drawing.Point(380, 73);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(120, 18);
            this.lblDocDate.TabIndex = 10;
            this.lblDocDate.Text = "Datum dokladu";
            // 
            // dtpDocDate
            // 
            this.dtpDocDate.Location = new System.Drawing.Point(505, 71);
            this.dtpDocDate.Name = "dtpDocDate";
            this.dtpDocDate.Size = new System.Drawing.Size(240, 20);
            this.dtpDocDate.TabIndex = 11;
            this.dtpDocDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(15, 101);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(110, 18);
            this.lblContact.TabIndex = 12;
            this.lblContact.Text = "Dodavatel";
            // 
            // cboContact
            // 
            this.cboContact.Location = new System.Drawing.Point(130, 99);
            this.cboContact.Name = "cboContact";
            this.cboContact.Size = new System.Drawing.Size(409, 21);
            this.cboContact.TabIndex = 13;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(15, 130);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(110, 18);
            this.lblNote.TabIndex = 14;
            this.lblNote.Text = "Poznámka";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(130, 128);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(615, 20);
            this.txtNote.TabIndex = 15;
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(15, 160);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(130, 24);
            this.cmdBrowse.TabIndex = 16;
            this.cmdBrowse.Text = "Výběr ze skladu";
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // grdItems
            // 
            this.grdItems.Location = new System.Drawing.Point(15, 192);
            this.grdItems.Name = "grdItems";
            this.grdItems.Size = new System.Drawing.Size(730, 290);
            this.grdItems.TabIndex = 17;
            this.grdItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdItems.MasterTemplate.AllowAddNewRow = false;
            this.grdItems.MasterTemplate.AutoGenerateColumns = false;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(530, 492);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(100, 24);
            this.cmdOK.TabIndex = 18;
            this.cmdOK.Text = "Uložit";
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(645, 492);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 24);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Storno";
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // StockDocumentForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(760, 552);
            this.Controls.Add(this.lblDocType);
            this.Controls.Add(this.cboDocType);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.txtDocNo);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblCustomDocNo);
            this.Controls.Add(this.txtCustomDocNo);
            this.Controls.Add(this.lblDestinationStock);
            this.Controls.Add(this.cboDestinationStock);
            this.Controls.Add(this.lblDocDate);
            this.Controls.Add(this.dtpDocDate);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.cboContact);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockDocumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Skladový doklad";
            ((System.ComponentModel.ISupportInitialize)(this.lblDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDestinationStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestinationStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblDocType;
        private Telerik.WinControls.UI.RadDropDownList cboDocType;
        private Telerik.WinControls.UI.RadLabel lblDocNo;
        private Telerik.WinControls.UI.RadTextBox txtDocNo;
        private Telerik.WinControls.UI.RadLabel lblStock;
        private Telerik.WinControls.UI.RadDropDownList cboStock;
        private Telerik.WinControls.UI.RadLabel lblCustomDocNo;
        private Telerik.WinControls.UI.RadTextBox txtCustomDocNo;
        private Telerik.WinControls.UI.RadLabel lblDestinationStock;
        private Telerik.WinControls.UI.RadDropDownList cboDestinationStock;
        private Telerik.WinControls.UI.RadLabel lblDocDate;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDocDate;
        private Telerik.WinControls.UI.RadLabel lblContact;
        private POS.Expert.Controls.ContactBrowser cboContact;
        private Telerik.WinControls.UI.RadLabel lblNote;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadButton cmdBrowse;
        private Telerik.WinControls.UI.RadGridView grdItems;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
    }
}
