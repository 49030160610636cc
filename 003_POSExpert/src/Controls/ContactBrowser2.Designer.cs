namespace POS.Expert.Controls
{
    partial class ContactBrowser2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboContact = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.cmdReset = new Telerik.WinControls.UI.RadButton();
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            ((System.ComponentModel.ISupportInitialize)(this.cboContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReset)).BeginInit();
            this.SuspendLayout();
            // 
            // cboContact
            // 
            this.cboContact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboContact.Location = new System.Drawing.Point(0, 0);
            this.cboContact.Name = "cboContact";
            this.cboContact.Size = new System.Drawing.Size(373, 20);
            this.cboContact.TabIndex = 0;
            // 
            // cmdReset
            // 
            this.cmdReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdReset.Location = new System.Drawing.Point(379, 0);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(30, 20);
            this.cmdReset.TabIndex = 1;
            this.cmdReset.Text = "X";
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // ContactBrowser2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdReset);
            this.Controls.Add(this.cboContact);
            this.Name = "ContactBrowser2";
            this.Size = new System.Drawing.Size(409, 21);
            ((System.ComponentModel.ISupportInitialize)(this.cboContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReset)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
