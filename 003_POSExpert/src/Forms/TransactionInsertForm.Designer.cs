namespace POS.Expert.Forms
{
    partial class TransactionInsertForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionInsertForm));
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrice = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblVat = new Telerik.WinControls.UI.RadLabel();
            this.stockItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lblPriceWithVat = new Telerik.WinControls.UI.RadLabel();
            this.cboVat = new Telerik.WinControls.UI.RadDropDownList();
            this.txtQuantity = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrice = new Telerik.WinControls.UI.RadTextBox();
            this.txtPriceWithVAT = new Telerik.WinControls.UI.RadTextBox();
            this.cboUnit = new Telerik.WinControls.UI.RadDropDownList();
            this.txtTotalPriceWithVat = new Telerik.WinControls.UI.RadTextBox();
            this.lblTotalPriceWithVat = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriceWithVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceWithVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPriceWithVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPriceWithVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtName.RootElement.Alignment")));
            this.txtName.RootElement.AngleTransform = ((float)(resources.GetObject("txtName.RootElement.AngleTransform")));
            this.txtName.RootElement.FlipText = ((bool)(resources.GetObject("txtName.RootElement.FlipText")));
            this.txtName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtName.RootElement.Margin")));
            this.txtName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtName.RootElement.TextOrientation")));
            this.txtName.TabStop = false;
            // 
            // lblPrice
            // 
            resources.ApplyResources(this.lblPrice, "lblPrice");
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrice.RootElement.Alignment")));
            this.lblPrice.RootElement.AngleTransform = ((float)(resources.GetObject("lblPrice.RootElement.AngleTransform")));
            this.lblPrice.RootElement.FlipText = ((bool)(resources.GetObject("lblPrice.RootElement.FlipText")));
            this.lblPrice.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblPrice.RootElement.Margin")));
            this.lblPrice.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblPrice.RootElement.TextOrientation")));
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel3.RootElement.Alignment")));
            this.radLabel3.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel3.RootElement.AngleTransform")));
            this.radLabel3.RootElement.FlipText = ((bool)(resources.GetObject("radLabel3.RootElement.FlipText")));
            this.radLabel3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel3.RootElement.Margin")));
            this.radLabel3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel3.RootElement.TextOrientation")));
            // 
            // lblVat
            // 
            this.lblVat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVat, "lblVat");
            this.lblVat.Name = "lblVat";
            this.lblVat.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblVat.RootElement.Alignment")));
            this.lblVat.RootElement.AngleTransform = ((float)(resources.GetObject("lblVat.RootElement.AngleTransform")));
            this.lblVat.RootElement.FlipText = ((bool)(resources.GetObject("lblVat.RootElement.FlipText")));
            this.lblVat.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblVat.RootElement.Margin")));
            this.lblVat.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblVat.RootElement.TextOrientation")));
            // 
            // stockItemBindingSource
            // 
            this.stockItemBindingSource.DataSource = typeof(POS.DataService.Model.StockItem);
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel2.RootElement.Alignment")));
            this.radLabel2.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel2.RootElement.AngleTransform")));
            this.radLabel2.RootElement.FlipText = ((bool)(resources.GetObject("radLabel2.RootElement.FlipText")));
            this.radLabel2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel2.RootElement.Margin")));
            this.radLabel2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel2.RootElement.TextOrientation")));
            // 
            // lblPriceWithVat
            // 
            this.lblPriceWithVat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblPriceWithVat, "lblPriceWithVat");
            this.lblPriceWithVat.Name = "lblPriceWithVat";
            this.lblPriceWithVat.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPriceWithVat.RootElement.Alignment")));
            this.lblPriceWithVat.RootElement.AngleTransform = ((float)(resources.GetObject("lblPriceWithVat.RootElement.AngleTransform")));
            this.lblPriceWithVat.RootElement.FlipText = ((bool)(resources.GetObject("lblPriceWithVat.RootElement.FlipText")));
            this.lblPriceWithVat.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblPriceWithVat.RootElement.Margin")));
            this.lblPriceWithVat.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblPriceWithVat.RootElement.TextOrientation")));
            // 
            // cboVat
            // 
            this.cboVat.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.cboVat, "cboVat");
            this.cboVat.Name = "cboVat";
            this.cboVat.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboVat.RootElement.Alignment")));
            this.cboVat.RootElement.AngleTransform = ((float)(resources.GetObject("cboVat.RootElement.AngleTransform")));
            this.cboVat.RootElement.FlipText = ((bool)(resources.GetObject("cboVat.RootElement.FlipText")));
            this.cboVat.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboVat.RootElement.Margin")));
            this.cboVat.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboVat.RootElement.TextOrientation")));
            // 
            // txtQuantity
            // 
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtQuantity.RootElement.Alignment")));
            this.txtQuantity.RootElement.AngleTransform = ((float)(resources.GetObject("txtQuantity.RootElement.AngleTransform")));
            this.txtQuantity.RootElement.FlipText = ((bool)(resources.GetObject("txtQuantity.RootElement.FlipText")));
            this.txtQuantity.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtQuantity.RootElement.Margin")));
            this.txtQuantity.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtQuantity.RootElement.TextOrientation")));
            // 
            // txtPrice
            // 
            resources.ApplyResources(this.txtPrice, "txtPrice");
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPrice.RootElement.Alignment")));
            this.txtPrice.RootElement.AngleTransform = ((float)(resources.GetObject("txtPrice.RootElement.AngleTransform")));
            this.txtPrice.RootElement.FlipText = ((bool)(resources.GetObject("txtPrice.RootElement.FlipText")));
            this.txtPrice.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice.RootElement.Margin")));
            this.txtPrice.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPrice.RootElement.TextOrientation")));
            // 
            // txtPriceWithVAT
            // 
            resources.ApplyResources(this.txtPriceWithVAT, "txtPriceWithVAT");
            this.txtPriceWithVAT.Name = "txtPriceWithVAT";
            this.txtPriceWithVAT.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPriceWithVAT.RootElement.Alignment")));
            this.txtPriceWithVAT.RootElement.AngleTransform = ((float)(resources.GetObject("txtPriceWithVAT.RootElement.AngleTransform")));
            this.txtPriceWithVAT.RootElement.FlipText = ((bool)(resources.GetObject("txtPriceWithVAT.RootElement.FlipText")));
            this.txtPriceWithVAT.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPriceWithVAT.RootElement.Margin")));
            this.txtPriceWithVAT.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPriceWithVAT.RootElement.TextOrientation")));
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.cboUnit, "cboUnit");
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboUnit.RootElement.Alignment")));
            this.cboUnit.RootElement.AngleTransform = ((float)(resources.GetObject("cboUnit.RootElement.AngleTransform")));
            this.cboUnit.RootElement.FlipText = ((bool)(resources.GetObject("cboUnit.RootElement.FlipText")));
            this.cboUnit.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboUnit.RootElement.Margin")));
            this.cboUnit.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboUnit.RootElement.TextOrientation")));
            // 
            // txtTotalPriceWithVat
            // 
            resources.ApplyResources(this.txtTotalPriceWithVat, "txtTotalPriceWithVat");
            this.txtTotalPriceWithVat.Name = "txtTotalPriceWithVat";
            this.txtTotalPriceWithVat.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtTotalPriceWithVat.RootElement.Alignment")));
            this.txtTotalPriceWithVat.RootElement.AngleTransform = ((float)(resources.GetObject("txtTotalPriceWithVat.RootElement.AngleTransform")));
            this.txtTotalPriceWithVat.RootElement.FlipText = ((bool)(resources.GetObject("txtTotalPriceWithVat.RootElement.FlipText")));
            this.txtTotalPriceWithVat.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtTotalPriceWithVat.RootElement.Margin")));
            this.txtTotalPriceWithVat.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtTotalPriceWithVat.RootElement.TextOrientation")));
            // 
            // lblTotalPriceWithVat
            // 
            this.lblTotalPriceWithVat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTotalPriceWithVat, "lblTotalPriceWithVat");
            this.lblTotalPriceWithVat.Name = "lblTotalPriceWithVat";
            this.lblTotalPriceWithVat.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTotalPriceWithVat.RootElement.Alignment")));
            this.lblTotalPriceWithVat.RootElement.AngleTransform = ((float)(resources.GetObject("lblTotalPriceWithVat.RootElement.AngleTransform")));
            this.lblTotalPriceWithVat.RootElement.FlipText = ((bool)(resources.GetObject("lblTotalPriceWithVat.RootElement.FlipText")));
            this.lblTotalPriceWithVat.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblTotalPriceWithVat.RootElement.Margin")));
            this.lblTotalPriceWithVat.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblTotalPriceWithVat.RootElement.TextOrientation")));
            // 
            // TransactionInsertForm
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.txtTotalPriceWithVat);
            this.Controls.Add(this.lblTotalPriceWithVat);
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.txtPriceWithVAT);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.cboVat);
            this.Controls.Add(this.lblPriceWithVat);
            this.Controls.Add(this.lblVat);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransactionInsertForm";
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("TransactionInsertForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("TransactionInsertForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("TransactionInsertForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("TransactionInsertForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("TransactionInsertForm.RootElement.TextOrientation")));
            this.ShowInTaskbar = false;
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.TransactionInsertForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriceWithVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceWithVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPriceWithVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPriceWithVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel lblPrice;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel lblVat;
        private System.Windows.Forms.BindingSource stockItemBindingSource;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel lblPriceWithVat;
        private Telerik.WinControls.UI.RadDropDownList cboVat;
        private Telerik.WinControls.UI.RadTextBox txtQuantity;
        private Telerik.WinControls.UI.RadTextBox txtPrice;
        private Telerik.WinControls.UI.RadTextBox txtPriceWithVAT;
        private Telerik.WinControls.UI.RadDropDownList cboUnit;
        private Telerik.WinControls.UI.RadTextBox txtTotalPriceWithVat;
        private Telerik.WinControls.UI.RadLabel lblTotalPriceWithVat;
    }
}
