namespace POS.Expert.Forms
{
    partial class InvoiceForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdInvoiceItems = new Telerik.WinControls.UI.RadGridView();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdBrowseStock = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.srcInvoice = new System.Windows.Forms.BindingSource(this.components);
            this.dtpDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblNote = new Telerik.WinControls.UI.RadLabel();
            this.lblDocNo = new Telerik.WinControls.UI.RadLabel();
            this.lblDocDate = new Telerik.WinControls.UI.RadLabel();
            this.txtInvoiceNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.dtpDueDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.dtpVatDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.txtSurname = new Telerik.WinControls.UI.RadTextBox();
            this.txtCompanyName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtStreet = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.cboCity = new Telerik.WinControls.UI.RadDropDownList();
            this.txtVatNumber = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.txtZip = new Telerik.WinControls.UI.RadTextBox();
            this.cmdSearchCustomer = new Telerik.WinControls.UI.RadButton();
            this.txtRegNumber = new Telerik.WinControls.UI.RadTextBox();
            this.cboCountry = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.cboPaymentType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.txtPlan = new Telerik.WinControls.UI.RadTextBox();
            this.lblPlan = new Telerik.WinControls.UI.RadLabel();
            this.vatSummary1 = new POS.Expert.Controls.VatSummary();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVatDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSearchCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdInvoiceItems
            // 
            resources.ApplyResources(this.grdInvoiceItems, "grdInvoiceItems");
            this.grdInvoiceItems.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdInvoiceItems.MasterTemplate.AllowDragToGroup = false;
            this.grdInvoiceItems.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdInvoiceItems.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdInvoiceItems.Name = "grdInvoiceItems";
            this.grdInvoiceItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdInvoiceItems.RootElement.Alignment")));
            this.grdInvoiceItems.RootElement.AngleTransform = ((float)(resources.GetObject("grdInvoiceItems.RootElement.AngleTransform")));
            this.grdInvoiceItems.RootElement.FlipText = ((bool)(resources.GetObject("grdInvoiceItems.RootElement.FlipText")));
            this.grdInvoiceItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdInvoiceItems.RootElement.Margin")));
            this.grdInvoiceItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdInvoiceItems.RootElement.TextOrientation")));
            this.grdInvoiceItems.UserAddingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdInvoiceItems_UserAddingRow);
            this.grdInvoiceItems.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.grdInvoiceItems_UserAddedRow);
            this.grdInvoiceItems.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdInvoiceItems_UserDeletingRow);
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
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdBrowseStock
            // 
            resources.ApplyResources(this.cmdBrowseStock, "cmdBrowseStock");
            this.cmdBrowseStock.Name = "cmdBrowseStock";
            this.cmdBrowseStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdBrowseStock.RootElement.Alignment")));
            this.cmdBrowseStock.RootElement.AngleTransform = ((float)(resources.GetObject("cmdBrowseStock.RootElement.AngleTransform")));
            this.cmdBrowseStock.RootElement.FlipText = ((bool)(resources.GetObject("cmdBrowseStock.RootElement.FlipText")));
            this.cmdBrowseStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdBrowseStock.RootElement.Margin")));
            this.cmdBrowseStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdBrowseStock.RootElement.TextOrientation")));
            this.cmdBrowseStock.Click += new System.EventHandler(this.cmdBrowseStock_Click);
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
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "Note", true));
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtNote.RootElement.Alignment")));
            this.txtNote.RootElement.AngleTransform = ((float)(resources.GetObject("txtNote.RootElement.AngleTransform")));
            this.txtNote.RootElement.FlipText = ((bool)(resources.GetObject("txtNote.RootElement.FlipText")));
            this.txtNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtNote.RootElement.Margin")));
            this.txtNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtNote.RootElement.TextOrientation")));
            // 
            // srcInvoice
            // 
            this.srcInvoice.DataSource = typeof(POS.DataService.Model.Invoice);
            // 
            // dtpDate
            // 
            this.dtpDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.srcInvoice, "InvoiceDate", true));
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpDate.RootElement.Alignment")));
            this.dtpDate.RootElement.AngleTransform = ((float)(resources.GetObject("dtpDate.RootElement.AngleTransform")));
            this.dtpDate.RootElement.FlipText = ((bool)(resources.GetObject("dtpDate.RootElement.FlipText")));
            this.dtpDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpDate.RootElement.Margin")));
            this.dtpDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpDate.RootElement.TextOrientation")));
            this.dtpDate.TabStop = false;
            this.dtpDate.Value = new System.DateTime(2010, 10, 20, 13, 45, 15, 801);
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            this.lblNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNote.RootElement.Alignment")));
            this.lblNote.RootElement.AngleTransform = ((float)(resources.GetObject("lblNote.RootElement.AngleTransform")));
            this.lblNote.RootElement.FlipText = ((bool)(resources.GetObject("lblNote.RootElement.FlipText")));
            this.lblNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblNote.RootElement.Margin")));
            this.lblNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblNote.RootElement.TextOrientation")));
            // 
            // lblDocNo
            // 
            resources.ApplyResources(this.lblDocNo, "lblDocNo");
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDocNo.RootElement.Alignment")));
            this.lblDocNo.RootElement.AngleTransform = ((float)(resources.GetObject("lblDocNo.RootElement.AngleTransform")));
            this.lblDocNo.RootElement.FlipText = ((bool)(resources.GetObject("lblDocNo.RootElement.FlipText")));
            this.lblDocNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblDocNo.RootElement.Margin")));
            this.lblDocNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblDocNo.RootElement.TextOrientation")));
            // 
            // lblDocDate
            // 
            resources.ApplyResources(this.lblDocDate, "lblDocDate");
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDocDate.RootElement.Alignment")));
            this.lblDocDate.RootElement.AngleTransform = ((float)(resources.GetObject("lblDocDate.RootElement.AngleTransform")));
            this.lblDocDate.RootElement.FlipText = ((bool)(resources.GetObject("lblDocDate.RootElement.FlipText")));
            this.lblDocDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblDocDate.RootElement.Margin")));
            this.lblDocDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblDocDate.RootElement.TextOrientation")));
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "InvoiceNo", true));
            resources.ApplyResources(this.txtInvoiceNo, "txtInvoiceNo");
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtInvoiceNo.RootElement.Alignment")));
            this.txtInvoiceNo.RootElement.AngleTransform = ((float)(resources.GetObject("txtInvoiceNo.RootElement.AngleTransform")));
            this.txtInvoiceNo.RootElement.FlipText = ((bool)(resources.GetObject("txtInvoiceNo.RootElement.FlipText")));
            this.txtInvoiceNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtInvoiceNo.RootElement.Margin")));
            this.txtInvoiceNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtInvoiceNo.RootElement.TextOrientation")));
            // 
            // radLabel6
            // 
            resources.ApplyResources(this.radLabel6, "radLabel6");
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel6.RootElement.Alignment")));
            this.radLabel6.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel6.RootElement.AngleTransform")));
            this.radLabel6.RootElement.FlipText = ((bool)(resources.GetObject("radLabel6.RootElement.FlipText")));
            this.radLabel6.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel6.RootElement.Margin")));
            this.radLabel6.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel6.RootElement.TextOrientation")));
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.srcInvoice, "DueDate", true));
            resources.ApplyResources(this.dtpDueDate, "dtpDueDate");
            this.dtpDueDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDueDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpDueDate.RootElement.Alignment")));
            this.dtpDueDate.RootElement.AngleTransform = ((float)(resources.GetObject("dtpDueDate.RootElement.AngleTransform")));
            this.dtpDueDate.RootElement.FlipText = ((bool)(resources.GetObject("dtpDueDate.RootElement.FlipText")));
            this.dtpDueDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpDueDate.RootElement.Margin")));
            this.dtpDueDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpDueDate.RootElement.TextOrientation")));
            this.dtpDueDate.TabStop = false;
            this.dtpDueDate.Value = new System.DateTime(2010, 10, 20, 13, 45, 15, 801);
            // 
            // radLabel7
            // 
            resources.ApplyResources(this.radLabel7, "radLabel7");
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel7.RootElement.Alignment")));
            this.radLabel7.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel7.RootElement.AngleTransform")));
            this.radLabel7.RootElement.FlipText = ((bool)(resources.GetObject("radLabel7.RootElement.FlipText")));
            this.radLabel7.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel7.RootElement.Margin")));
            this.radLabel7.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel7.RootElement.TextOrientation")));
            // 
            // dtpVatDate
            // 
            this.dtpVatDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.srcInvoice, "VatDate", true));
            resources.ApplyResources(this.dtpVatDate, "dtpVatDate");
            this.dtpVatDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpVatDate.Name = "dtpVatDate";
            this.dtpVatDate.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpVatDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpVatDate.RootElement.Alignment")));
            this.dtpVatDate.RootElement.AngleTransform = ((float)(resources.GetObject("dtpVatDate.RootElement.AngleTransform")));
            this.dtpVatDate.RootElement.FlipText = ((bool)(resources.GetObject("dtpVatDate.RootElement.FlipText")));
            this.dtpVatDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpVatDate.RootElement.Margin")));
            this.dtpVatDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpVatDate.RootElement.TextOrientation")));
            this.dtpVatDate.TabStop = false;
            this.dtpVatDate.Value = new System.DateTime(2010, 10, 20, 13, 45, 15, 801);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.lblDocDate);
            this.radGroupBox1.Controls.Add(this.dtpDueDate);
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radGroupBox1.Controls.Add(this.dtpDate);
            this.radGroupBox1.Controls.Add(this.radLabel7);
            this.radGroupBox1.Controls.Add(this.dtpVatDate);
            resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox1.RootElement.Alignment")));
            this.radGroupBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox1.RootElement.AngleTransform")));
            this.radGroupBox1.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox1.RootElement.FlipText")));
            this.radGroupBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox1.RootElement.Margin")));
            this.radGroupBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox1.RootElement.TextOrientation")));
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.radGroupBox2, "radGroupBox2");
            this.radGroupBox2.Controls.Add(this.txtName);
            this.radGroupBox2.Controls.Add(this.txtSurname);
            this.radGroupBox2.Controls.Add(this.txtCompanyName);
            this.radGroupBox2.Controls.Add(this.radLabel8);
            this.radGroupBox2.Controls.Add(this.txtStreet);
            this.radGroupBox2.Controls.Add(this.radLabel9);
            this.radGroupBox2.Controls.Add(this.cboCity);
            this.radGroupBox2.Controls.Add(this.txtVatNumber);
            this.radGroupBox2.Controls.Add(this.radTextBox1);
            this.radGroupBox2.Controls.Add(this.txtZip);
            this.radGroupBox2.Controls.Add(this.cmdSearchCustomer);
            this.radGroupBox2.Controls.Add(this.txtRegNumber);
            this.radGroupBox2.Controls.Add(this.cboCountry);
            this.radGroupBox2.Controls.Add(this.radLabel10);
            this.radGroupBox2.Controls.Add(this.radLabel11);
            this.radGroupBox2.Controls.Add(this.radLabel12);
            this.radGroupBox2.Controls.Add(this.radLabel13);
            this.radGroupBox2.Controls.Add(this.radLabel14);
            this.radGroupBox2.Controls.Add(this.radLabel17);
            this.radGroupBox2.Controls.Add(this.radLabel15);
            this.radGroupBox2.Controls.Add(this.radLabel16);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox2.RootElement.Alignment")));
            this.radGroupBox2.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox2.RootElement.AngleTransform")));
            this.radGroupBox2.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox2.RootElement.FlipText")));
            this.radGroupBox2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox2.RootElement.Margin")));
            this.radGroupBox2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox2.RootElement.TextOrientation")));
            // 
            // txtName
            // 
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "FirstName", true));
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtName.RootElement.Alignment")));
            this.txtName.RootElement.AngleTransform = ((float)(resources.GetObject("txtName.RootElement.AngleTransform")));
            this.txtName.RootElement.FlipText = ((bool)(resources.GetObject("txtName.RootElement.FlipText")));
            this.txtName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtName.RootElement.Margin")));
            this.txtName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtName.RootElement.TextOrientation")));
            // 
            // txtSurname
            // 
            this.txtSurname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "LastName", true));
            resources.ApplyResources(this.txtSurname, "txtSurname");
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtSurname.RootElement.Alignment")));
            this.txtSurname.RootElement.AngleTransform = ((float)(resources.GetObject("txtSurname.RootElement.AngleTransform")));
            this.txtSurname.RootElement.FlipText = ((bool)(resources.GetObject("txtSurname.RootElement.FlipText")));
            this.txtSurname.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSurname.RootElement.Margin")));
            this.txtSurname.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtSurname.RootElement.TextOrientation")));
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "CompanyName", true));
            resources.ApplyResources(this.txtCompanyName, "txtCompanyName");
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCompanyName.RootElement.Alignment")));
            this.txtCompanyName.RootElement.AngleTransform = ((float)(resources.GetObject("txtCompanyName.RootElement.AngleTransform")));
            this.txtCompanyName.RootElement.FlipText = ((bool)(resources.GetObject("txtCompanyName.RootElement.FlipText")));
            this.txtCompanyName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCompanyName.RootElement.Margin")));
            this.txtCompanyName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCompanyName.RootElement.TextOrientation")));
            // 
            // radLabel8
            // 
            this.radLabel8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel8, "radLabel8");
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel8.RootElement.Alignment")));
            this.radLabel8.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel8.RootElement.AngleTransform")));
            this.radLabel8.RootElement.FlipText = ((bool)(resources.GetObject("radLabel8.RootElement.FlipText")));
            this.radLabel8.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel8.RootElement.Margin")));
            this.radLabel8.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel8.RootElement.TextOrientation")));
            // 
            // txtStreet
            // 
            this.txtStreet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "Street", true));
            resources.ApplyResources(this.txtStreet, "txtStreet");
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtStreet.RootElement.Alignment")));
            this.txtStreet.RootElement.AngleTransform = ((float)(resources.GetObject("txtStreet.RootElement.AngleTransform")));
            this.txtStreet.RootElement.FlipText = ((bool)(resources.GetObject("txtStreet.RootElement.FlipText")));
            this.txtStreet.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtStreet.RootElement.Margin")));
            this.txtStreet.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtStreet.RootElement.TextOrientation")));
            // 
            // radLabel9
            // 
            this.radLabel9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel9, "radLabel9");
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel9.RootElement.Alignment")));
            this.radLabel9.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel9.RootElement.AngleTransform")));
            this.radLabel9.RootElement.FlipText = ((bool)(resources.GetObject("radLabel9.RootElement.FlipText")));
            this.radLabel9.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel9.RootElement.Margin")));
            this.radLabel9.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel9.RootElement.TextOrientation")));
            // 
            // cboCity
            // 
            this.cboCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "City", true));
            resources.ApplyResources(this.cboCity, "cboCity");
            this.cboCity.Name = "cboCity";
            this.cboCity.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboCity.RootElement.Alignment")));
            this.cboCity.RootElement.AngleTransform = ((float)(resources.GetObject("cboCity.RootElement.AngleTransform")));
            this.cboCity.RootElement.FlipText = ((bool)(resources.GetObject("cboCity.RootElement.FlipText")));
            this.cboCity.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboCity.RootElement.Margin")));
            this.cboCity.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboCity.RootElement.TextOrientation")));
            // 
            // txtVatNumber
            // 
            this.txtVatNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "VatNo", true));
            resources.ApplyResources(this.txtVatNumber, "txtVatNumber");
            this.txtVatNumber.Name = "txtVatNumber";
            this.txtVatNumber.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtVatNumber.RootElement.Alignment")));
            this.txtVatNumber.RootElement.AngleTransform = ((float)(resources.GetObject("txtVatNumber.RootElement.AngleTransform")));
            this.txtVatNumber.RootElement.FlipText = ((bool)(resources.GetObject("txtVatNumber.RootElement.FlipText")));
            this.txtVatNumber.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtVatNumber.RootElement.Margin")));
            this.txtVatNumber.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtVatNumber.RootElement.TextOrientation")));
            // 
            // radTextBox1
            // 
            this.radTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "BankAccountNo", true));
            resources.ApplyResources(this.radTextBox1, "radTextBox1");
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox1.RootElement.Alignment")));
            this.radTextBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox1.RootElement.AngleTransform")));
            this.radTextBox1.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox1.RootElement.FlipText")));
            this.radTextBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox1.RootElement.Margin")));
            this.radTextBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox1.RootElement.TextOrientation")));
            // 
            // txtZip
            // 
            this.txtZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "Zip", true));
            resources.ApplyResources(this.txtZip, "txtZip");
            this.txtZip.Name = "txtZip";
            this.txtZip.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtZip.RootElement.Alignment")));
            this.txtZip.RootElement.AngleTransform = ((float)(resources.GetObject("txtZip.RootElement.AngleTransform")));
            this.txtZip.RootElement.FlipText = ((bool)(resources.GetObject("txtZip.RootElement.FlipText")));
            this.txtZip.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtZip.RootElement.Margin")));
            this.txtZip.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtZip.RootElement.TextOrientation")));
            // 
            // cmdSearchCustomer
            // 
            resources.ApplyResources(this.cmdSearchCustomer, "cmdSearchCustomer");
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdSearchCustomer.RootElement.Alignment")));
            this.cmdSearchCustomer.RootElement.AngleTransform = ((float)(resources.GetObject("cmdSearchCustomer.RootElement.AngleTransform")));
            this.cmdSearchCustomer.RootElement.FlipText = ((bool)(resources.GetObject("cmdSearchCustomer.RootElement.FlipText")));
            this.cmdSearchCustomer.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdSearchCustomer.RootElement.Margin")));
            this.cmdSearchCustomer.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdSearchCustomer.RootElement.TextOrientation")));
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
            // 
            // txtRegNumber
            // 
            this.txtRegNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "RegistrationNo", true));
            resources.ApplyResources(this.txtRegNumber, "txtRegNumber");
            this.txtRegNumber.Name = "txtRegNumber";
            this.txtRegNumber.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtRegNumber.RootElement.Alignment")));
            this.txtRegNumber.RootElement.AngleTransform = ((float)(resources.GetObject("txtRegNumber.RootElement.AngleTransform")));
            this.txtRegNumber.RootElement.FlipText = ((bool)(resources.GetObject("txtRegNumber.RootElement.FlipText")));
            this.txtRegNumber.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtRegNumber.RootElement.Margin")));
            this.txtRegNumber.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtRegNumber.RootElement.TextOrientation")));
            // 
            // cboCountry
            // 
            this.cboCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "Country", true));
            resources.ApplyResources(this.cboCountry, "cboCountry");
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboCountry.RootElement.Alignment")));
            this.cboCountry.RootElement.AngleTransform = ((float)(resources.GetObject("cboCountry.RootElement.AngleTransform")));
            this.cboCountry.RootElement.FlipText = ((bool)(resources.GetObject("cboCountry.RootElement.FlipText")));
            this.cboCountry.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboCountry.RootElement.Margin")));
            this.cboCountry.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboCountry.RootElement.TextOrientation")));
            // 
            // radLabel10
            // 
            this.radLabel10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel10, "radLabel10");
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel10.RootElement.Alignment")));
            this.radLabel10.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel10.RootElement.AngleTransform")));
            this.radLabel10.RootElement.FlipText = ((bool)(resources.GetObject("radLabel10.RootElement.FlipText")));
            this.radLabel10.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel10.RootElement.Margin")));
            this.radLabel10.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel10.RootElement.TextOrientation")));
            // 
            // radLabel11
            // 
            this.radLabel11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel11, "radLabel11");
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel11.RootElement.Alignment")));
            this.radLabel11.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel11.RootElement.AngleTransform")));
            this.radLabel11.RootElement.FlipText = ((bool)(resources.GetObject("radLabel11.RootElement.FlipText")));
            this.radLabel11.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel11.RootElement.Margin")));
            this.radLabel11.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel11.RootElement.TextOrientation")));
            // 
            // radLabel12
            // 
            this.radLabel12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel12, "radLabel12");
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel12.RootElement.Alignment")));
            this.radLabel12.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel12.RootElement.AngleTransform")));
            this.radLabel12.RootElement.FlipText = ((bool)(resources.GetObject("radLabel12.RootElement.FlipText")));
            this.radLabel12.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel12.RootElement.Margin")));
            this.radLabel12.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel12.RootElement.TextOrientation")));
            // 
            // radLabel13
            // 
            this.radLabel13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel13, "radLabel13");
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel13.RootElement.Alignment")));
            this.radLabel13.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel13.RootElement.AngleTransform")));
            this.radLabel13.RootElement.FlipText = ((bool)(resources.GetObject("radLabel13.RootElement.FlipText")));
            this.radLabel13.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel13.RootElement.Margin")));
            this.radLabel13.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel13.RootElement.TextOrientation")));
            // 
            // radLabel14
            // 
            this.radLabel14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel14, "radLabel14");
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel14.RootElement.Alignment")));
            this.radLabel14.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel14.RootElement.AngleTransform")));
            this.radLabel14.RootElement.FlipText = ((bool)(resources.GetObject("radLabel14.RootElement.FlipText")));
            this.radLabel14.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel14.RootElement.Margin")));
            this.radLabel14.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel14.RootElement.TextOrientation")));
            // 
            // radLabel17
            // 
            this.radLabel17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel17, "radLabel17");
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel17.RootElement.Alignment")));
            this.radLabel17.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel17.RootElement.AngleTransform")));
            this.radLabel17.RootElement.FlipText = ((bool)(resources.GetObject("radLabel17.RootElement.FlipText")));
            this.radLabel17.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel17.RootElement.Margin")));
            this.radLabel17.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel17.RootElement.TextOrientation")));
            // 
            // radLabel15
            // 
            this.radLabel15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel15, "radLabel15");
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel15.RootElement.Alignment")));
            this.radLabel15.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel15.RootElement.AngleTransform")));
            this.radLabel15.RootElement.FlipText = ((bool)(resources.GetObject("radLabel15.RootElement.FlipText")));
            this.radLabel15.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel15.RootElement.Margin")));
            this.radLabel15.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel15.RootElement.TextOrientation")));
            // 
            // radLabel16
            // 
            this.radLabel16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radLabel16, "radLabel16");
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel16.RootElement.Alignment")));
            this.radLabel16.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel16.RootElement.AngleTransform")));
            this.radLabel16.RootElement.FlipText = ((bool)(resources.GetObject("radLabel16.RootElement.FlipText")));
            this.radLabel16.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel16.RootElement.Margin")));
            this.radLabel16.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel16.RootElement.TextOrientation")));
            // 
            // radLabel18
            // 
            resources.ApplyResources(this.radLabel18, "radLabel18");
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel18.RootElement.Alignment")));
            this.radLabel18.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel18.RootElement.AngleTransform")));
            this.radLabel18.RootElement.FlipText = ((bool)(resources.GetObject("radLabel18.RootElement.FlipText")));
            this.radLabel18.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel18.RootElement.Margin")));
            this.radLabel18.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel18.RootElement.TextOrientation")));
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcInvoice, "paymentType", true));
            this.cboPaymentType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.cboPaymentType, "cboPaymentType");
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboPaymentType.RootElement.Alignment")));
            this.cboPaymentType.RootElement.AngleTransform = ((float)(resources.GetObject("cboPaymentType.RootElement.AngleTransform")));
            this.cboPaymentType.RootElement.FlipText = ((bool)(resources.GetObject("cboPaymentType.RootElement.FlipText")));
            this.cboPaymentType.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboPaymentType.RootElement.Margin")));
            this.cboPaymentType.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboPaymentType.RootElement.TextOrientation")));
            // 
            // radLabel19
            // 
            resources.ApplyResources(this.radLabel19, "radLabel19");
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel19.RootElement.Alignment")));
            this.radLabel19.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel19.RootElement.AngleTransform")));
            this.radLabel19.RootElement.FlipText = ((bool)(resources.GetObject("radLabel19.RootElement.FlipText")));
            this.radLabel19.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel19.RootElement.Margin")));
            this.radLabel19.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel19.RootElement.TextOrientation")));
            // 
            // radTextBox2
            // 
            this.radTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "ConstSymbol", true));
            resources.ApplyResources(this.radTextBox2, "radTextBox2");
            this.radTextBox2.Name = "radTextBox2";
            this.radTextBox2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox2.RootElement.Alignment")));
            this.radTextBox2.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox2.RootElement.AngleTransform")));
            this.radTextBox2.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox2.RootElement.FlipText")));
            this.radTextBox2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox2.RootElement.Margin")));
            this.radTextBox2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox2.RootElement.TextOrientation")));
            // 
            // txtPlan
            // 
            this.txtPlan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInvoice, "PlanNo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            resources.ApplyResources(this.txtPlan, "txtPlan");
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPlan.RootElement.Alignment")));
            this.txtPlan.RootElement.AngleTransform = ((float)(resources.GetObject("txtPlan.RootElement.AngleTransform")));
            this.txtPlan.RootElement.FlipText = ((bool)(resources.GetObject("txtPlan.RootElement.FlipText")));
            this.txtPlan.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPlan.RootElement.Margin")));
            this.txtPlan.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPlan.RootElement.TextOrientation")));
            // 
            // lblPlan
            // 
            resources.ApplyResources(this.lblPlan, "lblPlan");
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPlan.RootElement.Alignment")));
            this.lblPlan.RootElement.AngleTransform = ((float)(resources.GetObject("lblPlan.RootElement.AngleTransform")));
            this.lblPlan.RootElement.FlipText = ((bool)(resources.GetObject("lblPlan.RootElement.FlipText")));
            this.lblPlan.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblPlan.RootElement.Margin")));
            this.lblPlan.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblPlan.RootElement.TextOrientation")));
            // 
            // vatSummary1
            // 
            resources.ApplyResources(this.vatSummary1, "vatSummary1");
            this.vatSummary1.Name = "vatSummary1";
            // 
            // InvoiceForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.vatSummary1);
            this.Controls.Add(this.txtPlan);
            this.Controls.Add(this.lblPlan);
            this.Controls.Add(this.radTextBox2);
            this.Controls.Add(this.radLabel19);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.grdInvoiceItems);
            this.Controls.Add(this.radLabel18);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.cboPaymentType);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.cmdBrowseStock);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoiceForm";
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("InvoiceForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("InvoiceForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("InvoiceForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("InvoiceForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("InvoiceForm.RootElement.TextOrientation")));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceForm_FormClosing);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdBrowseStock, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.txtInvoiceNo, 0);
            this.Controls.SetChildIndex(this.cboPaymentType, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.lblDocNo, 0);
            this.Controls.SetChildIndex(this.radLabel18, 0);
            this.Controls.SetChildIndex(this.grdInvoiceItems, 0);
            this.Controls.SetChildIndex(this.radGroupBox1, 0);
            this.Controls.SetChildIndex(this.radGroupBox2, 0);
            this.Controls.SetChildIndex(this.radLabel19, 0);
            this.Controls.SetChildIndex(this.radTextBox2, 0);
            this.Controls.SetChildIndex(this.lblPlan, 0);
            this.Controls.SetChildIndex(this.txtPlan, 0);
            this.Controls.SetChildIndex(this.vatSummary1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVatDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSearchCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdBrowseStock;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadGridView grdInvoiceItems;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDate;
        private Telerik.WinControls.UI.RadLabel lblNote;
        private Telerik.WinControls.UI.RadLabel lblDocNo;
        private Telerik.WinControls.UI.RadLabel lblDocDate;
        private Telerik.WinControls.UI.RadTextBox txtInvoiceNo;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDueDate;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadDateTimePicker dtpVatDate;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadTextBox txtSurname;
        private Telerik.WinControls.UI.RadTextBox txtCompanyName;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox txtStreet;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadDropDownList cboCity;
        private Telerik.WinControls.UI.RadTextBox txtVatNumber;
        private Telerik.WinControls.UI.RadTextBox txtZip;
        private Telerik.WinControls.UI.RadTextBox txtRegNumber;
        private Telerik.WinControls.UI.RadDropDownList cboCountry;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadButton cmdSearchCustomer;
        private System.Windows.Forms.BindingSource srcInvoice;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadDropDownList cboPaymentType;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadTextBox txtPlan;
        private Telerik.WinControls.UI.RadLabel lblPlan;
        private POS.Expert.Controls.VatSummary vatSummary1;
    }
}
