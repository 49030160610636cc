namespace POS.Expert.Forms
{
    partial class PriceChangeForm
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
            this.rbChangePrices = new Telerik.WinControls.UI.RadRadioButton();
            this.lblPriceLevel = new Telerik.WinControls.UI.RadLabel();
            this.cboPriceLevel = new Telerik.WinControls.UI.RadDropDownList();
            this.lblChangeType = new Telerik.WinControls.UI.RadLabel();
            this.cboChangeType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPercent = new Telerik.WinControls.UI.RadLabel();
            this.txtPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblRounding = new Telerik.WinControls.UI.RadLabel();
            this.cboRounding = new Telerik.WinControls.UI.RadDropDownList();
            this.rbChangeTax = new Telerik.WinControls.UI.RadRadioButton();
            this.lblTax = new Telerik.WinControls.UI.RadLabel();
            this.cboTax = new Telerik.WinControls.UI.RadDropDownList();
            this.rbCopyPriceLevel = new Telerik.WinControls.UI.RadRadioButton();
            this.lblSourcePriceLevel = new Telerik.WinControls.UI.RadLabel();
            this.cboSourcePriceLevel = new Telerik.WinControls.UI.RadDropDownList();
            this.lblTargetPriceLevel = new Telerik.WinControls.UI.RadLabel();
            this.cboTargetPriceLevel = new Telerik.WinControls.UI.RadDropDownList();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.rbChangePrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChangeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChangeTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCopyPriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSourcePriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourcePriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTargetPriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTargetPriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // rbChangePrices
            // 
            this.rbChangePrices.Location = new System.Drawing.Point(15, 15);
            this.rbChangePrices.Name = "rbChangePrices";
            this.rbChangePrices.Size = new System.Drawing.Size(300, 18);
            this.rbChangePrices.TabIndex = 0;
            this.rbChangePrices.Text = "Změnit ceny o procento";
            this.rbChangePrices.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rbChangePrices.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rbMode_ToggleStateChanged);
            // 
            // lblPriceLevel
            // 
            this.lblPriceLevel.Location = new System.Drawing.Point(35, 45);
            this.lblPriceLevel.Name = "lblPriceLevel";
            this.lblPriceLevel.Size = new System.Drawing.Size(150, 18);
            this.lblPriceLevel.TabIndex = 1;
            this.lblPriceLevel.Text = "Cenová hladina";
            // 
            // cboPriceLevel
            // 
            this.cboPriceLevel.Location = new System.Drawing.Point(200, 43);
            this.cboPriceLevel.Name = "cboPriceLevel";
            this.cboPriceLevel.Size = new System.Drawing.Size(160, 20);
            this.cboPriceLevel.TabIndex = 2;
            this.cboPriceLevel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblChangeType
            // 
            this.lblChangeType.Location = new System.Drawing.Point(35, 73);
            this.lblChangeType.Name = "lblChangeType";
            this.lblChangeType.Size = new System.Drawing.Size(150, 18);
            this.lblChangeType.TabIndex = 3;
            this.lblChangeType.Text = "Změna";
            // 
            // cboChangeType
            // 
            this.cboChangeType.Location = new System.Drawing.Point(200, 71);
            this.cboChangeType.Name = "cboChangeType";
            this.cboChangeType.Size = new System.Drawing.Size(160, 20);
            this.cboChangeType.TabIndex = 4;
            this.cboChangeType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new System.Drawing.Point(35, 101);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(150, 18);
            this.lblPercent.TabIndex = 5;
            this.lblPercent.Text = "O procent";
            // 
            // txtPercent
            // 
            this.txtPercent.Location = new System.Drawing.Point(200, 99);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Size = new System.Drawing.Size(100, 20);
            this.txtPercent.TabIndex = 6;
            this.txtPercent.DecimalPlaces = 2;
            this.txtPercent.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // lblRounding
            // 
            this.lblRounding.Location = new System.Drawing.Point(35, 129);
            this.lblRounding.Name = "lblRounding";
            this.lblRounding.Size = new System.Drawing.Size(150, 18);
            this.lblRounding.TabIndex = 7;
            this.lblRounding.Text = "Zaokrouhlení";
            // 
            // cboRounding
            // 
            this.cboRounding.Location = new System.Drawing.Point(200, 127);
            this.cboRounding.Name = "cboRounding";
            this.cboRounding.Size = new System.Drawing.Size(160, 20);
            this.cboRounding.TabIndex = 8;
            this.cboRounding.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // rbChangeTax
            // 
            this.rbChangeTax.Location = new System.Drawing.Point(15, 162);
            this.rbChangeTax.Name = "rbChangeTax";
            this.rbChangeTax.Size = new System.Drawing.Size(300, 18);
            this.rbChangeTax.TabIndex = 9;
            this.rbChangeTax.Text = "Změnit sazbu DPH";
            this.rbChangeTax.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rbMode_ToggleStateChanged);
            // 
            // lblTax
            // 
            this.lblTax.Location = new System.Drawing.Point(35, 190);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(150, 18);
            this.lblTax.TabIndex = 10;
            this.lblTax.Text = "Sazba DPH";
            // 
            // cboTax
            // 
            this.cboTax.Location = new System.Drawing.Point(200, 188);
            this.cboTax.Name = "cboTax";
            this.cboTax.Size = new System.Drawing.Size(160, 20);
            this.cboTax.TabIndex = 11;
            this.cboTax.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // rbCopyPriceLevel
            // 
            this.rbCopyPriceLevel.Location = new System.Drawing.Point(15, 223);
            this.rbCopyPriceLevel.Name = "rbCopyPriceLevel";
            this.rbCopyPriceLevel.Size = new System.Drawing.Size(300, 18);
            this.rbCopyPriceLevel.TabIndex = 12;
            this.rbCopyPriceLevel.Text = "Kopírovat cenovou hladinu";
            this.rbCopyPriceLevel.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rbMode_ToggleStateChanged);
            // 
            // lblSourcePriceLevel
            // 
            this.lblSourcePriceLevel.Location = new System.Drawing.Point(35, 251);
            this.lblSourcePriceLevel.Name = "lblSourcePriceLevel";
            this.lblSourcePriceLevel.Size = new System.Drawing.Size(150, 18);
            this.lblSourcePriceLevel.TabIndex = 13;
            this.lblSourcePriceLevel.Text = "Z cenové hladiny";
            // 
            // cboSourcePriceLevel
            // 
            this.cboSourcePriceLevel.Location = new System.Drawing.Point(200, 249);
            this.cboSourcePriceLevel.Name = "cboSourcePriceLevel";
            this.cboSourcePriceLevel.Size = new System.Drawing.Size(160, 20);
            this.cboSourcePriceLevel.TabIndex = 14;
            this.cboSourcePriceLevel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblTargetPriceLevel
            // 
            this.lblTargetPriceLevel.Location = new System.Drawing.Point(35, 279);
            this.lblTargetPriceLevel.Name = "lblTargetPriceLevel";
            this.lblTargetPriceLevel.Size = new System.Drawing.Size(150, 18);
            this.lblTargetPriceLevel.TabIndex = 15;
            this.lblTargetPriceLevel.Text = "Do cenové hladiny";
            // 
            // cboTargetPriceLevel
            // 
            this.cboTargetPriceLevel.Location = new System.Drawing.Point(200, 277);
            this.cboTargetPriceLevel.Name = "cboTargetPriceLevel";
            this.cboTargetPriceLevel.Size = new System.Drawing.Size(160, 20);
            this.cboTargetPriceLevel.TabIndex = 16;
            this.cboTargetPriceLevel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(150, 320);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(100, 24);
            this.cmdOK.TabIndex = 17;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(265, 320);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 24);
            this.cmdCancel.TabIndex = 18;
            this.cmdCancel.Text = "Storno";
            // 
            // PriceChangeForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(380, 358);
            this.Controls.Add(this.rbChangePrices);
            this.Controls.Add(this.lblPriceLevel);
            this.Controls.Add(this.cboPriceLevel);
            this.Controls.Add(this.lblChangeType);
            this.Controls.Add(this.cboChangeType);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.txtPercent);
            this.Controls.Add(this.lblRounding);
            this.Controls.Add(this.cboRounding);
            this.Controls.Add(this.rbChangeTax);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.cboTax);
            this.Controls.Add(this.rbCopyPriceLevel);
            this.Controls.Add(this.lblSourcePriceLevel);
            this.Controls.Add(this.cboSourcePriceLevel);
            this.Controls.Add(this.lblTargetPriceLevel);
            this.Controls.Add(this.cboTargetPriceLevel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PriceChangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hromadná změna cen";
            ((System.ComponentModel.ISupportInitialize)(this.rbChangePrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChangeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChangeTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCopyPriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSourcePriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourcePriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTargetPriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTargetPriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadRadioButton rbChangePrices;
        private Telerik.WinControls.UI.RadLabel lblPriceLevel;
        private Telerik.WinControls.UI.RadDropDownList cboPriceLevel;
        private Telerik.WinControls.UI.RadLabel lblChangeType;
        private Telerik.WinControls.UI.RadDropDownList cboChangeType;
        private Telerik.WinControls.UI.RadLabel lblPercent;
        private Telerik.WinControls.UI.RadSpinEditor txtPercent;
        private Telerik.WinControls.UI.RadLabel lblRounding;
        private Telerik.WinControls.UI.RadDropDownList cboRounding;
        private Telerik.WinControls.UI.RadRadioButton rbChangeTax;
        private Telerik.WinControls.UI.RadLabel lblTax;
        private Telerik.WinControls.UI.RadDropDownList cboTax;
        private Telerik.WinControls.UI.RadRadioButton rbCopyPriceLevel;
        private Telerik.WinControls.UI.RadLabel lblSourcePriceLevel;
        private Telerik.WinControls.UI.RadDropDownList cboSourcePriceLevel;
        private Telerik.WinControls.UI.RadLabel lblTargetPriceLevel;
        private Telerik.WinControls.UI.RadDropDownList cboTargetPriceLevel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
    }
}
