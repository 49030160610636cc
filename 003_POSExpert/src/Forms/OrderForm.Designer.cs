namespace POS.Expert.Forms {
    partial class OrderForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdItems = new Telerik.WinControls.UI.RadGridView();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.srcOrder = new System.Windows.Forms.BindingSource(this.components);
            this.cboStock = new Telerik.WinControls.UI.RadDropDownList();
            this.dtpDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblNote = new Telerik.WinControls.UI.RadLabel();
            this.lblStock = new Telerik.WinControls.UI.RadLabel();
            this.lblDocNo = new Telerik.WinControls.UI.RadLabel();
            this.lblDocDate = new Telerik.WinControls.UI.RadLabel();
            this.txtDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdBrowseStock = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.stockorderValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cboContact = new POS.Expert.Controls.ContactBrowser();
            this.lblContact = new Telerik.WinControls.UI.RadLabel();
            this.printPreviewDialog21 = new PrintPreviewDialog2();
            this.vatSummary1 = new POS.Expert.Controls.VatSummary();
            this.cboDestDepartment = new Telerik.WinControls.UI.RadDropDownList();
            this.chkDepartmentReceipt = new Telerik.WinControls.UI.RadCheckBox();
            this.cmdExport = new Telerik.WinControls.UI.RadDropDownButton();
            this.cmdExportCSV = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartmentReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdItems
            // 
            resources.ApplyResources(this.grdItems, "grdItems");
            this.grdItems.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdItems.MasterTemplate.AllowDragToGroup = false;
            // 
            // 
            // 
            this.grdItems.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdItems.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdItems.Name = "grdItems";
            // 
            // 
            // 
            this.grdItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdItems.RootElement.Alignment")));
            this.grdItems.RootElement.AngleTransform = ((float)(resources.GetObject("grdItems.RootElement.AngleTransform")));
            this.grdItems.RootElement.FlipText = ((bool)(resources.GetObject("grdItems.RootElement.FlipText")));
            this.grdItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdItems.RootElement.Margin")));
            this.grdItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdItems.RootElement.TextOrientation")));
            this.grdItems.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.grdItems_UserAddedRow);
            this.grdItems.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdItems_UserDeletingRow);
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcOrder, "Note", true));
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            // 
            // 
            // 
            this.txtNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtNote.RootElement.Alignment")));
            this.txtNote.RootElement.AngleTransform = ((float)(resources.GetObject("txtNote.RootElement.AngleTransform")));
            this.txtNote.RootElement.FlipText = ((bool)(resources.GetObject("txtNote.RootElement.FlipText")));
            this.txtNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtNote.RootElement.Margin")));
            this.txtNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtNote.RootElement.TextOrientation")));
            // 
            // srcOrder
            // 
            this.srcOrder.DataSource = typeof(POS.DataService.Model.Order);
            // 
            // cboStock
            // 
            this.cboStock.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcOrder, "Stock_FK", true));
            this.cboStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.cboStock, "cboStock");
            this.cboStock.Name = "cboStock";
            // 
            // 
            // 
            this.cboStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboStock.RootElement.Alignment")));
            this.cboStock.RootElement.AngleTransform = ((float)(resources.GetObject("cboStock.RootElement.AngleTransform")));
            this.cboStock.RootElement.FlipText = ((bool)(resources.GetObject("cboStock.RootElement.FlipText")));
            this.cboStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboStock.RootElement.Margin")));
            this.cboStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboStock.RootElement.TextOrientation")));
            // 
            // dtpDate
            // 
            this.dtpDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.srcOrder, "OrderDate", true));
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.lblNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNote.RootElement.Alignment")));
            this.lblNote.RootElement.AngleTransform = ((float)(resources.GetObject("lblNote.RootElement.AngleTransform")));
            this.lblNote.RootElement.FlipText = ((bool)(resources.GetObject("lblNote.RootElement.FlipText")));
            this.lblNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblNote.RootElement.Margin")));
            this.lblNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblNote.RootElement.TextOrientation")));
            // 
            // lblStock
            // 
            resources.ApplyResources(this.lblStock, "lblStock");
            this.lblStock.Name = "lblStock";
            // 
            // 
            // 
            this.lblStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStock.RootElement.Alignment")));
            this.lblStock.RootElement.AngleTransform = ((float)(resources.GetObject("lblStock.RootElement.AngleTransform")));
            this.lblStock.RootElement.FlipText = ((bool)(resources.GetObject("lblStock.RootElement.FlipText")));
            this.lblStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblStock.RootElement.Margin")));
            this.lblStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblStock.RootElement.TextOrientation")));
            // 
            // lblDocNo
            // 
            resources.ApplyResources(this.lblDocNo, "lblDocNo");
            this.lblDocNo.Name = "lblDocNo";
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.lblDocDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDocDate.RootElement.Alignment")));
            this.lblDocDate.RootElement.AngleTransform = ((float)(resources.GetObject("lblDocDate.RootElement.AngleTransform")));
            this.lblDocDate.RootElement.FlipText = ((bool)(resources.GetObject("lblDocDate.RootElement.FlipText")));
            this.lblDocDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblDocDate.RootElement.Margin")));
            this.lblDocDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblDocDate.RootElement.TextOrientation")));
            // 
            // txtDocNo
            // 
            this.txtDocNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcOrder, "CustomOrderNo", true));
            resources.ApplyResources(this.txtDocNo, "txtDocNo");
            this.txtDocNo.Name = "txtDocNo";
            // 
            // 
            // 
            this.txtDocNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtDocNo.RootElement.Alignment")));
            this.txtDocNo.RootElement.AngleTransform = ((float)(resources.GetObject("txtDocNo.RootElement.AngleTransform")));
            this.txtDocNo.RootElement.FlipText = ((bool)(resources.GetObject("txtDocNo.RootElement.FlipText")));
            this.txtDocNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtDocNo.RootElement.Margin")));
            this.txtDocNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtDocNo.RootElement.TextOrientation")));
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // stockorderValidationProvider
            // 
            this.stockorderValidationProvider.ErrorProvider = this.errorProvider1;
            this.stockorderValidationProvider.RulesetName = "";
            this.stockorderValidationProvider.SourceTypeName = "POS.DataService.Model.Order,POS.DataService";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cboContact
            // 
            this.cboContact.ContactTypeFilter = POS.DataService.Services.ContactCategory.All;
            this.cboContact.DataBindings.Add(new System.Windows.Forms.Binding("SelectedContactID", this.srcOrder, "Contact_FK", true));
            resources.ApplyResources(this.cboContact, "cboContact");
            this.cboContact.Name = "cboContact";
            this.cboContact.SelectedContact = null;
            this.cboContact.SelectedContactID = null;
            // 
            // lblContact
            // 
            resources.ApplyResources(this.lblContact, "lblContact");
            this.lblContact.Name = "lblContact";
            // 
            // 
            // 
            this.lblContact.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.lblContact.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.lblContact.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.lblContact.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.lblContact.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            // 
            // printPreviewDialog21
            // 
            resources.ApplyResources(this.printPreviewDialog21, "printPreviewDialog21");
            this.printPreviewDialog21.Name = "printPreviewDialog21";
            // 
            // vatSummary1
            // 
            resources.ApplyResources(this.vatSummary1, "vatSummary1");
            this.vatSummary1.Name = "vatSummary1";
            // 
            // cboDestDepartment
            // 
            this.cboDestDepartment.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcOrder, "DestinationDepartment_FK", true));
            this.cboDestDepartment.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.cboDestDepartment, "cboDestDepartment");
            this.cboDestDepartment.Name = "cboDestDepartment";
            // 
            // 
            // 
            this.cboDestDepartment.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboDestDepartment.RootElement.Alignment")));
            this.cboDestDepartment.RootElement.AngleTransform = ((float)(resources.GetObject("cboDestDepartment.RootElement.AngleTransform")));
            this.cboDestDepartment.RootElement.FlipText = ((bool)(resources.GetObject("cboDestDepartment.RootElement.FlipText")));
            this.cboDestDepartment.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboDestDepartment.RootElement.Margin")));
            this.cboDestDepartment.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboDestDepartment.RootElement.TextOrientation")));
            // 
            // chkDepartmentReceipt
            // 
            resources.ApplyResources(this.chkDepartmentReceipt, "chkDepartmentReceipt");
            this.chkDepartmentReceipt.Name = "chkDepartmentReceipt";
            // 
            // 
            // 
            this.chkDepartmentReceipt.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkDepartmentReceipt.RootElement.Alignment")));
            this.chkDepartmentReceipt.RootElement.AngleTransform = ((float)(resources.GetObject("chkDepartmentReceipt.RootElement.AngleTransform")));
            this.chkDepartmentReceipt.RootElement.FlipText = ((bool)(resources.GetObject("chkDepartmentReceipt.RootElement.FlipText")));
            this.chkDepartmentReceipt.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkDepartmentReceipt.RootElement.Margin")));
            this.chkDepartmentReceipt.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkDepartmentReceipt.RootElement.TextOrientation")));
            this.chkDepartmentReceipt.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDepartmentReceipt_ToggleStateChanged);
            // 
            // cmdExport
            // 
            resources.ApplyResources(this.cmdExport, "cmdExport");
            this.cmdExport.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.cmdExportCSV});
            this.cmdExport.Name = "cmdExport";
            // 
            // 
            // 
            this.cmdExport.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdExport.RootElement.Alignment")));
            this.cmdExport.RootElement.AngleTransform = ((float)(resources.GetObject("cmdExport.RootElement.AngleTransform")));
            this.cmdExport.RootElement.FlipText = ((bool)(resources.GetObject("cmdExport.RootElement.FlipText")));
            this.cmdExport.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdExport.RootElement.Margin")));
            this.cmdExport.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdExport.RootElement.TextOrientation")));
            // 
            // cmdExportCSV
            // 
            this.cmdExportCSV.Name = "cmdExportCSV";
            resources.ApplyResources(this.cmdExportCSV, "cmdExportCSV");
            // 
            // OrderForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdExport);
            this.Controls.Add(this.chkDepartmentReceipt);
            this.Controls.Add(this.cboDestDepartment);
            this.Controls.Add(this.vatSummary1);
            this.Controls.Add(this.cboContact);
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.lblDocDate);
            this.Controls.Add(this.txtDocNo);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBrowseStock);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrderForm";
            // 
            // 
            // 
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("OrderForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("OrderForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("OrderForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("OrderForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("OrderForm.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            this.Controls.SetChildIndex(this.cmdBrowseStock, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.txtDocNo, 0);
            this.Controls.SetChildIndex(this.lblDocDate, 0);
            this.Controls.SetChildIndex(this.lblDocNo, 0);
            this.Controls.SetChildIndex(this.lblStock, 0);
            this.Controls.SetChildIndex(this.lblContact, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.cboStock, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.grdItems, 0);
            this.Controls.SetChildIndex(this.cboContact, 0);
            this.Controls.SetChildIndex(this.vatSummary1, 0);
            this.Controls.SetChildIndex(this.cboDestDepartment, 0);
            this.Controls.SetChildIndex(this.chkDepartmentReceipt, 0);
            this.Controls.SetChildIndex(this.cmdExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartmentReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView grdItems;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadDropDownList cboStock;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDate;
        private Telerik.WinControls.UI.RadLabel lblNote;
        private Telerik.WinControls.UI.RadLabel lblStock;
        private Telerik.WinControls.UI.RadLabel lblDocNo;
        private Telerik.WinControls.UI.RadLabel lblDocDate;
        private Telerik.WinControls.UI.RadTextBox txtDocNo;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdBrowseStock;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private System.Windows.Forms.BindingSource srcOrder;
        private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider stockorderValidationProvider;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Controls.ContactBrowser cboContact;
        private Telerik.WinControls.UI.RadLabel lblContact;
        private PrintPreviewDialog2 printPreviewDialog21;
        private Controls.VatSummary vatSummary1;
        private Telerik.WinControls.UI.RadDropDownList cboDestDepartment;
        private Telerik.WinControls.UI.RadCheckBox chkDepartmentReceipt;
        private Telerik.WinControls.UI.RadDropDownButton cmdExport;
        private Telerik.WinControls.UI.RadMenuItem cmdExportCSV;
    }
}
