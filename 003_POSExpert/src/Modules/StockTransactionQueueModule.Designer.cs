using Telerik.WinControls.UI;
using POS.DataService.Code;

namespace POS.Expert.Modules
{
    partial class StockTransactionQueueModule
    {
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
        {
            this.grdQueue = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdQueue)).BeginInit();
            this.SuspendLayout();
            // 
            // grdQueue
            // 
            this.grdQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQueue.Location = new System.Drawing.Point(0, 0);
            this.grdQueue.Name = "grdQueue";
            this.grdQueue.ReadOnly = true;
            this.grdQueue.Size = new System.Drawing.Size(669, 318);
            this.grdQueue.TabIndex = 0;
            // 
            // StockTransactionQueueModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdQueue);
            this.Name = "StockTransactionQueueModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdQueue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadGridView grdQueue;

    }
}
