namespace POS.Expert.Forms
{
    partial class BarCodePrintForm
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
            this.lblCountOfColumns = new Telerik.WinControls.UI.RadLabel();
            this.txtCountOfColumns = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblCountOfRows = new Telerik.WinControls.UI.RadLabel();
            this.txtCountOfRows = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblXMargin = new Telerik.WinControls.UI.RadLabel();
            this.txtXMargin = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblYMargin = new Telerik.WinControls.UI.RadLabel();
            this.txtYMargin = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblLabelsPerItem = new Telerik.WinControls.UI.RadLabel();
            this.txtLabelsPerItem = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblSkip = new Telerik.WinControls.UI.RadLabel();
            this.txtSkip = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblItemToPrint = new Telerik.WinControls.UI.RadLabel();
            this.cboItemToPrint = new Telerik.WinControls.UI.RadDropDownList();
            this.chkPrintName = new Telerik.WinControls.UI.RadCheckBox();
            this.chkPrintCode = new Telerik.WinControls.UI.RadCheckBox();
            this.chkPrintPrice = new Telerik.WinControls.UI.RadCheckBox();
            this.chkPrintPLU = new Telerik.WinControls.UI.RadCheckBox();
            this.chkPrintBorders = new Telerik.WinControls.UI.RadCheckBox();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblCountOfColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountOfColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCountOfRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountOfRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLabelsPerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabelsPerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSkip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItemToPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItemToPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPLU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCountOfColumns
            // 
            this.lblCountOfColumns.Location = new System.Drawing.Point(15, 17);
            this.lblCountOfColumns.Name = "lblCountOfColumns";
            this.lblCountOfColumns.Size = new System.Drawing.Size(150, 18);
            this.lblCountOfColumns.TabIndex = 0;
            this.lblCountOfColumns.Text = "Počet sloupců";
            // 
            // txtCountOfColumns
            // 
            this.txtCountOfColumns.Location = new System.Drawing.Point(180, 15);
            this.txtCountOfColumns.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtCountOfColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCountOfColumns.Name = "txtCountOfColumns";
            this.txtCountOfColumns.Size = new System.Drawing.Size(80, 20);
            this.txtCountOfColumns.TabIndex = 1;
            this.txtCountOfColumns.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblCountOfRows
            // 
            this.lblCountOfRows.Location = new System.Drawing.Point(15, 45);
            this.lblCountOfRows.Name = "lblCountOfRows";
            this.lblCountOfRows.Size = new System.Drawing.Size(150, 18);
            this.lblCountOfRows.TabIndex = 2;
            this.lblCountOfRows.Text = "Počet řádků";
            // 
            // txtCountOfRows
            // 
            this.txtCountOfRows.Location = new System.Drawing.Point(180, 43);
            this.txtCountOfRows.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtCountOfRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCountOfRows.Name = "txtCountOfRows";
            this.txtCountOfRows.Size = new System.Drawing.Size(80, 20);
            this.txtCountOfRows.TabIndex = 3;
            this.txtCountOfRows.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // lblXMargin
            // 
            this.lblXMargin.Location = new System.Drawing.Point(15, 73);
            this.lblXMargin.Name = "lblXMargin";
            this.lblXMargin.Size = new System.Drawing.Size(150, 18);
            this.lblXMargin.TabIndex = 4;
            this.lblXMargin.Text = "Okraj vodorovně (mm)";
            // 
            // txtXMargin
            // 
            this.txtXMargin.Location = new System.Drawing.Point(180, 71);
            this.txtXMargin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtXMargin.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtXMargin.Name = "txtXMargin";
            this.txtXMargin.Size = new System.Drawing.Size(80, 20);
            this.txtXMargin.TabIndex = 5;
            this.txtXMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblYMargin
            // 
            this.lblYMargin.Location = new System.Drawing.Point(15, 101);
            this.lblYMargin.Name = "lblYMargin";
            this.lblYMargin.Size = new System.Drawing.Size(150, 18);
            this.lblYMargin.TabIndex = 6;
            this.lblYMargin.Text = "Okraj svisle (mm)";
            // 
            // txtYMargin
            // 
            this.txtYMargin.Location = new System.Drawing.Point(180, 99);
            this.txtYMargin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtYMargin.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYMargin.Name = "txtYMargin";
            this.txtYMargin.Size = new System.Drawing.Size(80, 20);
            this.txtYMargin.TabIndex = 7;
            this.txtYMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblLabelsPerItem
            // 
            this.lblLabelsPerItem.Location = new System.Drawing.Point(15, 129);
            this.lblLabelsPerItem.Name = "lblLabelsPerItem";
            this.lblLabelsPerItem.Size = new System.Drawing.Size(150, 18);
            this.lblLabelsPerItem.TabIndex = 8;
            this.lblLabelsPerItem.Text = "Počet etiket na položku";
            // 
            // txtLabelsPerItem
            // 
            this.txtLabelsPerItem.Location = new System.Drawing.Point(180, 127);
            this.txtLabelsPerItem.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtLabelsPerItem.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtLabelsPerItem.Name = "txtLabelsPerItem";
            this.txtLabelsPerItem.Size = new System.Drawing.Size(80, 20);
            this.txtLabelsPerItem.TabIndex = 9;
            this.txtLabelsPerItem.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSkip
            // 
            this.lblSkip.Location = new System.Drawing.Point(15, 157);
            this.lblSkip.Name = "lblSkip";
            this.lblSkip.Size = new System.Drawing.Size(150, 18);
            this.lblSkip.TabIndex = 10;
            this.lblSkip.Text = "Vynechat etiket";
            // 
            // txtSkip
            // 
            this.txtSkip.Location = new System.Drawing.Point(180, 155);
            this.txtSkip.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtSkip.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSkip.Name = "txtSkip";
            this.txtSkip.Size = new System.Drawing.Size(80, 20);
            this.txtSkip.TabIndex = 11;
            this.txtSkip.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblItemToPrint
            // 
            this.lblItemToPrint.Location = new System.Drawing.Point(15, 185);
            this.lblItemToPrint.Name = "lblItemToPrint";
            this.lblItemToPrint.Size = new System.Drawing.Size(150, 18);
            this.lblItemToPrint.TabIndex = 12;
            this.lblItemToPrint.Text = "Čárový kód z";
            // 
            // cboItemToPrint
            // 
            this.cboItemToPrint.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboItemToPrint.Location = new System.Drawing.Point(180, 183);
            this.cboItemToPrint.Name = "cboItemToPrint";
            this.cboItemToPrint.Size = new System.Drawing.Size(160, 20);
            this.cboItemToPrint.TabIndex = 13;
            // 
            // chkPrintName
            // 
            this.chkPrintName.Location = new System.Drawing.Point(15, 215);
            this.chkPrintName.Name = "chkPrintName";
            this.chkPrintName.Size = new System.Drawing.Size(300, 18);
            this.chkPrintName.TabIndex = 14;
            this.chkPrintName.Text = "Tisknout název";
            this.chkPrintName.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chkPrintCode
            // 
            this.chkPrintCode.Location = new System.Drawing.Point(15, 239);
            this.chkPrintCode.Name = "chkPrintCode";
            this.chkPrintCode.Size = new System.Drawing.Size(300, 18);
            this.chkPrintCode.TabIndex = 15;
            this.chkPrintCode.Text = "Tisknout kód pod čárovým kódem";
            this.chkPrintCode.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chkPrintPrice
            // 
            this.chkPrintPrice.Location = new System.Drawing.Point(15, 263);
            this.chkPrintPrice.Name = "chkPrintPrice";
            this.chkPrintPrice.Size = new System.Drawing.Size(300, 18);
            this.chkPrintPrice.TabIndex = 16;
            this.chkPrintPrice.Text = "Tisknout cenu";
            this.chkPrintPrice.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chkPrintPLU
            // 
            this.chkPrintPLU.Location = new System.Drawing.Point(15, 287);
            this.chkPrintPLU.Name = "chkPrintPLU";
            this.chkPrintPLU.Size = new System.Drawing.Size(300, 18);
            this.chkPrintPLU.TabIndex = 17;
            this.chkPrintPLU.Text = "Tisknout PLU";
            // 
            // chkPrintBorders
            // 
            this.chkPrintBorders.Location = new System.Drawing.Point(15, 311);
            this.chkPrintBorders.Name = "chkPrintBorders";
            this.chkPrintBorders.Size = new System.Drawing.Size(300, 18);
            this.chkPrintBorders.TabIndex = 18;
            this.chkPrintBorders.Text = "Tisknout okraje etiket";
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(120, 345);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(100, 24);
            this.cmdOK.TabIndex = 19;
            this.cmdOK.Text = "OK";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(240, 345);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 24);
            this.cmdCancel.TabIndex = 20;
            this.cmdCancel.Text = "Storno";
            // 
            // BarCodePrintForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(360, 381);
            this.Controls.Add(this.lblCountOfColumns);
            this.Controls.Add(this.txtCountOfColumns);
            this.Controls.Add(this.lblCountOfRows);
            this.Controls.Add(this.txtCountOfRows);
            this.Controls.Add(this.lblXMargin);
            this.Controls.Add(this.txtXMargin);
            this.Controls.Add(this.lblYMargin);
            this.Controls.Add(this.txtYMargin);
            this.Controls.Add(this.lblLabelsPerItem);
            this.Controls.Add(this.txtLabelsPerItem);
            this.Controls.Add(this.lblSkip);
            this.Controls.Add(this.txtSkip);
            this.Controls.Add(this.lblItemToPrint);
            this.Controls.Add(this.cboItemToPrint);
            this.Controls.Add(this.chkPrintName);
            this.Controls.Add(this.chkPrintCode);
            this.Controls.Add(this.chkPrintPrice);
            this.Controls.Add(this.chkPrintPLU);
            this.Controls.Add(this.chkPrintBorders);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarCodePrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tisk čárových kódů";
            ((System.ComponentModel.ISupportInitialize)(this.lblCountOfColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountOfColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCountOfRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountOfRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLabelsPerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabelsPerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSkip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItemToPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItemToPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPLU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBorders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblCountOfColumns;
        private Telerik.WinControls.UI.RadSpinEditor txtCountOfColumns;
        private Telerik.WinControls.UI.RadLabel lblCountOfRows;
        private Telerik.WinControls.UI.RadSpinEditor txtCountOfRows;
        private Telerik.WinControls.UI.RadLabel lblXMargin;
        private Telerik.WinControls.UI.RadSpinEditor txtXMargin;
        private Telerik.WinControls.UI.RadLabel lblYMargin;
        private Telerik.WinControls.UI.RadSpinEditor txtYMargin;
        private Telerik.WinControls.UI.RadLabel lblLabelsPerItem;
        private Telerik.WinControls.UI.RadSpinEditor txtLabelsPerItem;
        private Telerik.WinControls.UI.RadLabel lblSkip;
        private Telerik.WinControls.UI.RadSpinEditor txtSkip;
        private Telerik.WinControls.UI.RadLabel lblItemToPrint;
        private Telerik.WinControls.UI.RadDropDownList cboItemToPrint;
        private Telerik.WinControls.UI.RadCheckBox chkPrintName;
        private Telerik.WinControls.UI.RadCheckBox chkPrintCode;
        private Telerik.WinControls.UI.RadCheckBox chkPrintPrice;
        private Telerik.WinControls.UI.RadCheckBox chkPrintPLU;
        private Telerik.WinControls.UI.RadCheckBox chkPrintBorders;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
    }
}
