namespace POS.Expert.Forms
{
    partial class InventoryCheckForm
    {
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadDropDownList cboStock;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDate;
        private Telerik.WinControls.UI.RadLabel lblNote;
        private Telerik.WinControls.UI.RadLabel lblStock;
        private Telerik.WinControls.UI.RadLabel lblDocNo;
        private Telerik.WinControls.UI.RadLabel lblDocDate;
        private Telerik.WinControls.UI.RadTextBox txtDocNo;
        private Telerik.WinControls.UI.RadGridView grdItems;
        private Telerik.WinControls.UI.RadButton cmdClose;
        private Telerik.WinControls.UI.RadButton cmdCreateTransaction;
        private System.Windows.Forms.BindingSource srcItems;
        private System.Windows.Forms.BindingSource srcInventoryCheck;
        private Telerik.WinControls.UI.RadButton cmdSaveDetail;
        private Telerik.WinControls.UI.RadButton cmdBrowseStock;
        private Telerik.WinControls.UI.RadDropDownButton cmdImportCSV;
        private Telerik.WinControls.UI.RadMenuItem cmdImportCSVx;
        private Telerik.WinControls.UI.RadMenuItem cmdImportCipherLab;
        private Telerik.WinControls.UI.RadButton cmdRefreshQty;
        private Telerik.WinControls.UI.RadButton cmdInsertOthers;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryCheckForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdItems = new Telerik.WinControls.UI.RadGridView();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.srcInventoryCheck = new System.Windows.Forms.BindingSource(this.components);
            this.cboStock = new Telerik.WinControls.UI.RadDropDownList();
            this.dtpDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblNote = new Telerik.WinControls.UI.RadLabel();
            this.lblStock = new Telerik.WinControls.UI.RadLabel();
            this.lblDocNo = new Telerik.WinControls.UI.RadLabel();
            this.lblDocDate = new Telerik.WinControls.UI.RadLabel();
            this.txtDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.cmdClose = new Telerik.WinControls.UI.RadButton();
            this.cmdCreateTransaction = new Telerik.WinControls.UI.RadButton();
            this.srcItems = new System.Windows.Forms.BindingSource(this.components);
            this.cmdSaveDetail = new Telerik.WinControls.UI.RadButton();
            this.cmdBrowseStock = new Telerik.WinControls.UI.RadButton();
            this.cmdImportCSV = new Telerik.WinControls.UI.RadDropDownButton();
            this.cmdImportCSVx = new Telerik.WinControls.UI.RadMenuItem();
            this.cmdImportCipherLab = new Telerik.WinControls.UI.RadMenuItem();
            this.cmdRefreshQty = new Telerik.WinControls.UI.RadButton();
            this.cmdInsertOthers = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcInventoryCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCreateTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSaveDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportCSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefreshQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInsertOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdItems
            // 
            resources.ApplyResources(this.grdItems, "grdItems");
            this.grdItems.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdItems.MasterTemplate.AutoGenerateColumns = false;
            this.grdItems.MasterTemplate.Caption = resources.GetString("grdItems.MasterTemplate.Caption");
            this.grdItems.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdItems.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdItems.Name = "grdItems";
            this.grdItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdItems.RootElement.Alignment")));
            this.grdItems.RootElement.AngleTransform = ((float)(resources.GetObject("grdItems.RootElement.AngleTransform")));
            this.grdItems.RootElement.FlipText = ((bool)(resources.GetObject("grdItems.RootElement.FlipText")));
            this.grdItems.RootElement.KeyTip = resources.GetString("grdItems.RootElement.KeyTip");
            this.grdItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdItems.RootElement.Margin")));
            this.grdItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdItems.RootElement.TextOrientation")));
            this.grdItems.RootElement.ToolTipText = resources.GetString("grdItems.RootElement.ToolTipText");
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInventoryCheck, "Note", true));
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtNote.RootElement.Alignment")));
            this.txtNote.RootElement.AngleTransform = ((float)(resources.GetObject("txtNote.RootElement.AngleTransform")));
            this.txtNote.RootElement.FlipText = ((bool)(resources.GetObject("txtNote.RootElement.FlipText")));
            this.txtNote.RootElement.KeyTip = resources.GetString("txtNote.RootElement.KeyTip");
            this.txtNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtNote.RootElement.Margin")));
            this.txtNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtNote.RootElement.TextOrientation")));
            this.txtNote.RootElement.ToolTipText = resources.GetString("txtNote.RootElement.ToolTipText");
            // 
            // srcInventoryCheck
            // 
            this.srcInventoryCheck.DataSource = typeof(POS.DataService.Model.InventoryCheck);
            // 
            // cboStock
            // 
            resources.ApplyResources(this.cboStock, "cboStock");
            this.cboStock.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcInventoryCheck, "Stock_FK", true));
            this.cboStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboStock.Name = "cboStock";
            this.cboStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboStock.RootElement.Alignment")));
            this.cboStock.RootElement.AngleTransform = ((float)(resources.GetObject("cboStock.RootElement.AngleTransform")));
            this.cboStock.RootElement.FlipText = ((bool)(resources.GetObject("cboStock.RootElement.FlipText")));
            this.cboStock.RootElement.KeyTip = resources.GetString("cboStock.RootElement.KeyTip");
            this.cboStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboStock.RootElement.Margin")));
            this.cboStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboStock.RootElement.TextOrientation")));
            this.cboStock.RootElement.ToolTipText = resources.GetString("cboStock.RootElement.ToolTipText");
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.srcInventoryCheck, "CheckDate", true));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpDate.RootElement.Alignment")));
            this.dtpDate.RootElement.AngleTransform = ((float)(resources.GetObject("dtpDate.RootElement.AngleTransform")));
            this.dtpDate.RootElement.FlipText = ((bool)(resources.GetObject("dtpDate.RootElement.FlipText")));
            this.dtpDate.RootElement.KeyTip = resources.GetString("dtpDate.RootElement.KeyTip");
            this.dtpDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpDate.RootElement.Margin")));
            this.dtpDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpDate.RootElement.TextOrientation")));
            this.dtpDate.RootElement.ToolTipText = resources.GetString("dtpDate.RootElement.ToolTipText");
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
            this.lblNote.RootElement.KeyTip = resources.GetString("lblNote.RootElement.KeyTip");
            this.lblNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblNote.RootElement.Margin")));
            this.lblNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblNote.RootElement.TextOrientation")));
            this.lblNote.RootElement.ToolTipText = resources.GetString("lblNote.RootElement.ToolTipText");
            // 
            // lblStock
            // 
            resources.ApplyResources(this.lblStock, "lblStock");
            this.lblStock.Name = "lblStock";
            this.lblStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStock.RootElement.Alignment")));
            this.lblStock.RootElement.AngleTransform = ((float)(resources.GetObject("lblStock.RootElement.AngleTransform")));
            this.lblStock.RootElement.FlipText = ((bool)(resources.GetObject("lblStock.RootElement.FlipText")));
            this.lblStock.RootElement.KeyTip = resources.GetString("lblStock.RootElement.KeyTip");
            this.lblStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblStock.RootElement.Margin")));
            this.lblStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblStock.RootElement.TextOrientation")));
            this.lblStock.RootElement.ToolTipText = resources.GetString("lblStock.RootElement.ToolTipText");
            // 
            // lblDocNo
            // 
            resources.ApplyResources(this.lblDocNo, "lblDocNo");
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDocNo.RootElement.Alignment")));
            this.lblDocNo.RootElement.AngleTransform = ((float)(resources.GetObject("lblDocNo.RootElement.AngleTransform")));
            this.lblDocNo.RootElement.FlipText = ((bool)(resources.GetObject("lblDocNo.RootElement.FlipText")));
            this.lblDocNo.RootElement.KeyTip = resources.GetString("lblDocNo.RootElement.KeyTip");
            this.lblDocNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblDocNo.RootElement.Margin")));
            this.lblDocNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblDocNo.RootElement.TextOrientation")));
            this.lblDocNo.RootElement.ToolTipText = resources.GetString("lblDocNo.RootElement.ToolTipText");
            // 
            // lblDocDate
            // 
            resources.ApplyResources(this.lblDocDate, "lblDocDate");
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDocDate.RootElement.Alignment")));
            this.lblDocDate.RootElement.AngleTransform = ((float)(resources.GetObject("lblDocDate.RootElement.AngleTransform")));
            this.lblDocDate.RootElement.FlipText = ((bool)(resources.GetObject("lblDocDate.RootElement.FlipText")));
            this.lblDocDate.RootElement.KeyTip = resources.GetString("lblDocDate.RootElement.KeyTip");
            this.lblDocDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblDocDate.RootElement.Margin")));
            this.lblDocDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblDocDate.RootElement.TextOrientation")));
            this.lblDocDate.RootElement.ToolTipText = resources.GetString("lblDocDate.RootElement.ToolTipText");
            // 
            // txtDocNo
            // 
            resources.ApplyResources(this.txtDocNo, "txtDocNo");
            this.txtDocNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcInventoryCheck, "DocNo", true));
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtDocNo.RootElement.Alignment")));
            this.txtDocNo.RootElement.AngleTransform = ((float)(resources.GetObject("txtDocNo.RootElement.AngleTransform")));
            this.txtDocNo.RootElement.FlipText = ((bool)(resources.GetObject("txtDocNo.RootElement.FlipText")));
            this.txtDocNo.RootElement.KeyTip = resources.GetString("txtDocNo.RootElement.KeyTip");
            this.txtDocNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtDocNo.RootElement.Margin")));
            this.txtDocNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtDocNo.RootElement.TextOrientation")));
            this.txtDocNo.RootElement.ToolTipText = resources.GetString("txtDocNo.RootElement.ToolTipText");
            // 
            // cmdClose
            // 
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdClose.RootElement.Alignment")));
            this.cmdClose.RootElement.AngleTransform = ((float)(resources.GetObject("cmdClose.RootElement.AngleTransform")));
            this.cmdClose.RootElement.FlipText = ((bool)(resources.GetObject("cmdClose.RootElement.FlipText")));
            this.cmdClose.RootElement.KeyTip = resources.GetString("cmdClose.RootElement.KeyTip");
            this.cmdClose.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdClose.RootElement.Margin")));
            this.cmdClose.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdClose.RootElement.TextOrientation")));
            this.cmdClose.RootElement.ToolTipText = resources.GetString("cmdClose.RootElement.ToolTipText");
            // 
            // cmdCreateTransaction
            // 
            resources.ApplyResources(this.cmdCreateTransaction, "cmdCreateTransaction");
            this.cmdCreateTransaction.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdCreateTransaction.Name = "cmdCreateTransaction";
            this.cmdCreateTransaction.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCreateTransaction.RootElement.Alignment")));
            this.cmdCreateTransaction.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCreateTransaction.RootElement.AngleTransform")));
            this.cmdCreateTransaction.RootElement.FlipText = ((bool)(resources.GetObject("cmdCreateTransaction.RootElement.FlipText")));
            this.cmdCreateTransaction.RootElement.KeyTip = resources.GetString("cmdCreateTransaction.RootElement.KeyTip");
            this.cmdCreateTransaction.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCreateTransaction.RootElement.Margin")));
            this.cmdCreateTransaction.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCreateTransaction.RootElement.TextOrientation")));
            this.cmdCreateTransaction.RootElement.ToolTipText = resources.GetString("cmdCreateTransaction.RootElement.ToolTipText");
            this.cmdCreateTransaction.Click += new System.EventHandler(this.cmdCreateTransaction_Click);
            // 
            // srcItems
            // 
            this.srcItems.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.srcItems_AddingNew);
            // 
            // cmdSaveDetail
            // 
            resources.ApplyResources(this.cmdSaveDetail, "cmdSaveDetail");
            this.cmdSaveDetail.Name = "cmdSaveDetail";
            this.cmdSaveDetail.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdSaveDetail.RootElement.Alignment")));
            this.cmdSaveDetail.RootElement.AngleTransform = ((float)(resources.GetObject("cmdSaveDetail.RootElement.AngleTransform")));
            this.cmdSaveDetail.RootElement.FlipText = ((bool)(resources.GetObject("cmdSaveDetail.RootElement.FlipText")));
            this.cmdSaveDetail.RootElement.KeyTip = resources.GetString("cmdSaveDetail.RootElement.KeyTip");
            this.cmdSaveDetail.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdSaveDetail.RootElement.Margin")));
            this.cmdSaveDetail.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdSaveDetail.RootElement.TextOrientation")));
            this.cmdSaveDetail.RootElement.ToolTipText = resources.GetString("cmdSaveDetail.RootElement.ToolTipText");
            this.cmdSaveDetail.Click += new System.EventHandler(this.cmdSaveDetail_Click);
            // 
            // cmdBrowseStock
            // 
            resources.ApplyResources(this.cmdBrowseStock, "cmdBrowseStock");
            this.cmdBrowseStock.Name = "cmdBrowseStock";
            this.cmdBrowseStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdBrowseStock.RootElement.Alignment")));
            this.cmdBrowseStock.RootElement.AngleTransform = ((float)(resources.GetObject("cmdBrowseStock.RootElement.AngleTransform")));
            this.cmdBrowseStock.RootElement.FlipText = ((bool)(resources.GetObject("cmdBrowseStock.RootElement.FlipText")));
            this.cmdBrowseStock.RootElement.KeyTip = resources.GetString("cmdBrowseStock.RootElement.KeyTip");
            this.cmdBrowseStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdBrowseStock.RootElement.Margin")));
            this.cmdBrowseStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdBrowseStock.RootElement.TextOrientation")));
            this.cmdBrowseStock.RootElement.ToolTipText = resources.GetString("cmdBrowseStock.RootElement.ToolTipText");
            this.cmdBrowseStock.Click += new System.EventHandler(this.cmdBrowseStock_Click);
            // 
            // cmdImportCSV
            // 
            resources.ApplyResources(this.cmdImportCSV, "cmdImportCSV");
            this.cmdImportCSV.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.cmdImportCSVx,
            this.cmdImportCipherLab});
            this.cmdImportCSV.Name = "cmdImportCSV";
            this.cmdImportCSV.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdImportCSV.RootElement.Alignment")));
            this.cmdImportCSV.RootElement.AngleTransform = ((float)(resources.GetObject("cmdImportCSV.RootElement.AngleTransform")));
            this.cmdImportCSV.RootElement.FlipText = ((bool)(resources.GetObject("cmdImportCSV.RootElement.FlipText")));
            this.cmdImportCSV.RootElement.KeyTip = resources.GetString("cmdImportCSV.RootElement.KeyTip");
            this.cmdImportCSV.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdImportCSV.RootElement.Margin")));
            this.cmdImportCSV.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdImportCSV.RootElement.TextOrientation")));
            this.cmdImportCSV.RootElement.ToolTipText = resources.GetString("cmdImportCSV.RootElement.ToolTipText");
            // 
            // cmdImportCSVx
            // 
            resources.ApplyResources(this.cmdImportCSVx, "cmdImportCSVx");
            this.cmdImportCSVx.Name = "cmdImportCSVx";
            // 
            // cmdImportCipherLab
            // 
            resources.ApplyResources(this.cmdImportCipherLab, "cmdImportCipherLab");
            this.cmdImportCipherLab.Name = "cmdImportCipherLab";
            // 
            // cmdRefreshQty
            // 
            resources.ApplyResources(this.cmdRefreshQty, "cmdRefreshQty");
            this.cmdRefreshQty.Image = global::POS.Expert.Properties.Resources.Recycle;
            this.cmdRefreshQty.Name = "cmdRefreshQty";
            this.cmdRefreshQty.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdRefreshQty.RootElement.Alignment")));
            this.cmdRefreshQty.RootElement.AngleTransform = ((float)(resources.GetObject("cmdRefreshQty.RootElement.AngleTransform")));
            this.cmdRefreshQty.RootElement.FlipText = ((bool)(resources.GetObject("cmdRefreshQty.RootElement.FlipText")));
            this.cmdRefreshQty.RootElement.KeyTip = resources.GetString("cmdRefreshQty.RootElement.KeyTip");
            this.cmdRefreshQty.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdRefreshQty.RootElement.Margin")));
            this.cmdRefreshQty.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdRefreshQty.RootElement.TextOrientation")));
            this.cmdRefreshQty.RootElement.ToolTipText = resources.GetString("cmdRefreshQty.RootElement.ToolTipText");
            this.cmdRefreshQty.Click += new System.EventHandler(this.cmdRefreshQty_Click);
            // 
            // cmdInsertOthers
            // 
            resources.ApplyResources(this.cmdInsertOthers, "cmdInsertOthers");
            this.cmdInsertOthers.Name = "cmdInsertOthers";
            this.cmdInsertOthers.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdInsertOthers.RootElement.Alignment")));
            this.cmdInsertOthers.RootElement.AngleTransform = ((float)(resources.GetObject("cmdInsertOthers.RootElement.AngleTransform")));
            this.cmdInsertOthers.RootElement.FlipText = ((bool)(resources.GetObject("cmdInsertOthers.RootElement.FlipText")));
            this.cmdInsertOthers.RootElement.KeyTip = resources.GetString("cmdInsertOthers.RootElement.KeyTip");
            this.cmdInsertOthers.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdInsertOthers.RootElement.Margin")));
            this.cmdInsertOthers.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdInsertOthers.RootElement.TextOrientation")));
            this.cmdInsertOthers.RootElement.ToolTipText = resources.GetString("cmdInsertOthers.RootElement.ToolTipText");
            this.cmdInsertOthers.Click += new System.EventHandler(this.cmdInsertOthers_Click);
            // 
            // InventoryCheckForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdInsertOthers);
            this.Controls.Add(this.cmdRefreshQty);
            this.Controls.Add(this.cmdImportCSV);
            this.Controls.Add(this.lblDocDate);
            this.Controls.Add(this.txtDocNo);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.cmdBrowseStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.cmdCreateTransaction);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.cmdSaveDetail);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryCheckForm";
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("InventoryCheckForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("InventoryCheckForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("InventoryCheckForm.RootElement.FlipText")));
            this.RootElement.KeyTip = resources.GetString("InventoryCheckForm.RootElement.KeyTip");
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("InventoryCheckForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("InventoryCheckForm.RootElement.TextOrientation")));
            this.RootElement.ToolTipText = resources.GetString("InventoryCheckForm.RootElement.ToolTipText");
            this.ThemeName = "ControlDefault";
            this.Controls.SetChildIndex(this.cmdSaveDetail, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.cboStock, 0);
            this.Controls.SetChildIndex(this.grdItems, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.cmdCreateTransaction, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.cmdClose, 0);
            this.Controls.SetChildIndex(this.lblStock, 0);
            this.Controls.SetChildIndex(this.cmdBrowseStock, 0);
            this.Controls.SetChildIndex(this.lblDocNo, 0);
            this.Controls.SetChildIndex(this.txtDocNo, 0);
            this.Controls.SetChildIndex(this.lblDocDate, 0);
            this.Controls.SetChildIndex(this.cmdImportCSV, 0);
            this.Controls.SetChildIndex(this.cmdRefreshQty, 0);
            this.Controls.SetChildIndex(this.cmdInsertOthers, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcInventoryCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCreateTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSaveDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportCSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefreshQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInsertOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
