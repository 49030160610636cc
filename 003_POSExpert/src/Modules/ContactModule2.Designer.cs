namespace POS.Expert.Modules {
    partial class ContactModule2 {
        
        /// <summary> 
        /// Benötigte Designervariable.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdContactList = new POS.Expert.Modules.ContactGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grdContactList
            // 
            this.grdContactList.ContactCategory = ((int)(0));
            this.grdContactList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContactList.Location = new System.Drawing.Point(0, 0);
            // 
            // grdContactList.MasterTemplate
            // 
            this.grdContactList.MasterTemplate.AllowAddNewRow = false;
            this.grdContactList.MasterTemplate.AutoGenerateColumns = false;
            this.grdContactList.MasterTemplate.EnableFiltering = true;
            this.grdContactList.MasterTemplate.ThrowExceptionOnDataOperationInVirtualMode = false;
            this.grdContactList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdContactList.Name = "grdContactList";
            this.grdContactList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdContactList.ReadOnly = true;
            this.grdContactList.Size = new System.Drawing.Size(669, 318);
            this.grdContactList.TabIndex = 0;
            this.grdContactList.Text = "radGridView1";
            this.grdContactList.VirtualMode = true;
            this.grdContactList.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            // 
            // ContactModule2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdContactList);
            this.Name = "ContactModule2";
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).EndInit();
            this.ResumeLayout(false);

        }

        private ContactGrid grdContactList;
        #endregion


    }
}
