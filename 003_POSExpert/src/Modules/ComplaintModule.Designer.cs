namespace POS.Expert.Modules
{
    partial class ComplaintModule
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdComplaintList = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdComplaintList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComplaintList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grdComplaintList
            // 
            this.grdComplaintList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdComplaintList.Location = new System.Drawing.Point(0, 0);
            // 
            // grdComplaintList
            // 
            this.grdComplaintList.MasterTemplate.AllowAddNewRow = false;
            this.grdComplaintList.MasterTemplate.EnableFiltering = true;
            this.grdComplaintList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdComplaintList.Name = "grdComplaintList";
            this.grdComplaintList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdComplaintList.ReadOnly = true;
            this.grdComplaintList.Size = new System.Drawing.Size(669, 318);
            this.grdComplaintList.TabIndex = 1;
            this.grdComplaintList.Text = "radGridView1";
            // 
            // ComplaintModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdComplaintList);
            this.Name = "ComplaintModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdComplaintList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComplaintList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView grdComplaintList;
    }
}
