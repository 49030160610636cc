namespace POS.Expert.Controls
{
    partial class StockCategories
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
            this.radDropDownButton1 = new Telerik.WinControls.UI.RadDropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // radDropDownButton1
            // 
            this.radDropDownButton1.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radDropDownButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDropDownButton1.Location = new System.Drawing.Point(0, 0);
            this.radDropDownButton1.Name = "radDropDownButton1";
            this.radDropDownButton1.Size = new System.Drawing.Size(204, 24);
            this.radDropDownButton1.TabIndex = 0;
            this.radDropDownButton1.Text = "radDropDownButton1";
            // 
            // StockCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radDropDownButton1);
            this.Name = "StockCategories";
            this.Size = new System.Drawing.Size(204, 24);
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownButton radDropDownButton1;

    }
}
