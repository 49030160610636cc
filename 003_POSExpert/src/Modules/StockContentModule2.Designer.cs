using POS.Expert.Controls;
namespace POS.Expert.Modules
{
    partial class StockContentModule2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockContentModule2));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdStockContent = new POS.Expert.Modules.StockItemGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockContent
            // 
            resources.ApplyResources(this.grdStockContent, "grdStockContent");
            this.grdStockContent.MasterTemplate.AllowAddNewRow = false;
            this.grdStockContent.MasterTemplate.AllowColumnReorder = false;
            this.grdStockContent.MasterTemplate.AutoGenerateColumns = false;
            this.grdStockContent.MasterTemplate.EnableFiltering = true;
            this.grdStockContent.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdStockContent.Name = "grdStockContent";
            this.grdStockContent.ReadOnly = true;
            // 
            // 
            // 
            this.grdStockContent.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdStockContent.RootElement.Alignment")));
            this.grdStockContent.RootElement.AngleTransform = ((float)(resources.GetObject("grdStockContent.RootElement.AngleTransform")));
            this.grdStockContent.RootElement.FlipText = ((bool)(resources.GetObject("grdStockContent.RootElement.FlipText")));
            this.grdStockContent.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdStockContent.RootElement.Margin")));
            this.grdStockContent.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdStockContent.RootElement.TextOrientation")));
            this.grdStockContent.ShowGroupPanel = false;
            this.grdStockContent.StockID = 0;
            this.grdStockContent.VirtualMode = true;
            // 
            // StockContentModule2
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;

            this.Controls.Add(this.grdStockContent);

            this.Name = "StockContentModule2";
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockContent)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion

        private StockItemGrid grdStockContent;

    }
}
