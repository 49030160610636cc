namespace POS.Expert.Forms
{
    partial class InventoryCheckCreateForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryCheckCreateForm));
            this.chkAutoSetPrices = new Telerik.WinControls.UI.RadCheckBox();
            this.chkGenerateList = new Telerik.WinControls.UI.RadCheckBox();
            this.lblDocDate = new Telerik.WinControls.UI.RadLabel();
            this.txtDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.srcInventoryCheck = new System.Windows.Forms.BindingSource(this.components);
            this.lblDocNo = new Telerik.WinControls.UI.RadLabel();
            this.lblStock = new Telerik.WinControls.UI.RadLabel();
            this.lblNote = new Telerik.WinControls.UI.RadLabel();
            this.dtpDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.cboStock = new Telerik.WinControls.UI.RadDropDownList();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.optAllCategories = new Telerik.WinControls.UI.RadRadioButton();
            this.optSelectedCategory = new Telerik.WinControls.UI.RadRadioButton();
            this.stockCategories1 = new POS.Expert.Controls.StockCategories();
            this.chkSetZeroQty = new Telerik.WinControls.UI.RadCheckBox();
            this.chkIncludeOnlyMarkedItems = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSetPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGenerateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcInventoryCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAllCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSelectedCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetZeroQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOnlyMarkedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAutoSetPrices
            // 
            resources.ApplyResources(this.chkAutoSetPrices, "chkAutoSetPrices");
            this.chkAutoSetPrices.Name = "chkAutoSetPrices";
            this.chkAutoSetPrices.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkAutoSetPrices.RootElement.Alignment")));
            this.chkAutoSetPrices.RootElement.AngleTransform = ((float)(resources.GetObject("chkAutoSetPrices.RootElement.AngleTransform")));
            this.chkAutoSetPrices.RootElement.FlipText = ((bool)(resources.GetObject("chkAutoSetPrices.RootElement.FlipText")));
            this.chkAutoSetPrices.RootElement.KeyTip = resources.GetString("chkAutoSetPrices.RootElement.KeyTip");
            this.chkAutoSetPrices.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkAutoSetPrices.RootElement.Margin")));
            this.chkAutoSetPrices.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkAutoSetPrices.RootElement.TextOrientation")));
            this.chkAutoSetPrices.RootElement.ToolTipText = resources.GetString("chkAutoSetPrices.RootElement.ToolTipText");
            this.chkAutoSetPrices.TextWrap = true;
            this.chkAutoSetPrices.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkAutoSetPrices_ToggleStateChanged);
            // 
            // chkGenerateList
            // 
            resources.ApplyResources(this.chkGenerateList, "chkGenerateList");
            this.chkGenerateList.Name = "chkGenerateList";
            this.chkGenerateList.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGenerateList.RootElement.Alignment")));
            this.chkGenerateList.RootElement.AngleTransform = ((float)(resources.GetObject("chkGenerateList.RootElement.AngleTransform")));
            this.chkGenerateList.RootElement.FlipText = ((bool)(resources.GetObject("chkGenerateList.RootElement.FlipText")));
            this.chkGenerateList.RootElement.KeyTip = resources.GetString("chkGenerateList.RootElement.KeyTip");
            this.chkGenerateList.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkGenerateList.RootElement.Margin")));
            this.chkGenerateList.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkGenerateList.RootElement.TextOrientation")));
            this.chkGenerateList.RootElement.ToolTipText = resources.GetString("chkGenerateList.RootElement.ToolTipText");
            this.chkGenerateList.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkGenerateList_ToggleStateChanged);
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
            // srcInventoryCheck
            // 
            this.srcInventoryCheck.DataSource = typeof(POS.DataService.Model.InventoryCheck);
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
            this.dtpDate.Value = new System.DateTime(2010, 10, 20, 0, 0, 0, 0);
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
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.KeyTip = resources.GetString("cmdCancel.RootElement.KeyTip");
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            this.cmdCancel.RootElement.ToolTipText = resources.GetString("cmdCancel.RootElement.ToolTipText");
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
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.KeyTip = resources.GetString("cmdOK.RootElement.KeyTip");
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.RootElement.ToolTipText = resources.GetString("cmdOK.RootElement.ToolTipText");
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // optAllCategories
            // 
            resources.ApplyResources(this.optAllCategories, "optAllCategories");
            this.optAllCategories.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optAllCategories.Name = "optAllCategories";
            this.optAllCategories.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optAllCategories.RootElement.Alignment")));
            this.optAllCategories.RootElement.AngleTransform = ((float)(resources.GetObject("optAllCategories.RootElement.AngleTransform")));
            this.optAllCategories.RootElement.FlipText = ((bool)(resources.GetObject("optAllCategories.RootElement.FlipText")));
            this.optAllCategories.RootElement.KeyTip = resources.GetString("optAllCategories.RootElement.KeyTip");
            this.optAllCategories.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optAllCategories.RootElement.Margin")));
            this.optAllCategories.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optAllCategories.RootElement.TextOrientation")));
            this.optAllCategories.RootElement.ToolTipText = resources.GetString("optAllCategories.RootElement.ToolTipText");
            this.optAllCategories.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // optSelectedCategory
            // 
            resources.ApplyResources(this.optSelectedCategory, "optSelectedCategory");
            this.optSelectedCategory.Name = "optSelectedCategory";
            this.optSelectedCategory.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optSelectedCategory.RootElement.Alignment")));
            this.optSelectedCategory.RootElement.AngleTransform = ((float)(resources.GetObject("optSelectedCategory.RootElement.AngleTransform")));
            this.optSelectedCategory.RootElement.FlipText = ((bool)(resources.GetObject("optSelectedCategory.RootElement.FlipText")));
            this.optSelectedCategory.RootElement.KeyTip = resources.GetString("optSelectedCategory.RootElement.KeyTip");
            this.optSelectedCategory.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optSelectedCategory.RootElement.Margin")));
            this.optSelectedCategory.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optSelectedCategory.RootElement.TextOrientation")));
            this.optSelectedCategory.RootElement.ToolTipText = resources.GetString("optSelectedCategory.RootElement.ToolTipText");
            // 
            // stockCategories1
            // 
            resources.ApplyResources(this.stockCategories1, "stockCategories1");
            this.stockCategories1.BackColor = System.Drawing.Color.Transparent;
            this.stockCategories1.Name = "stockCategories1";
            this.stockCategories1.SelectedCategoryID = null;
            // 
            // chkSetZeroQty
            // 
            resources.ApplyResources(this.chkSetZeroQty, "chkSetZeroQty");
            this.chkSetZeroQty.Name = "chkSetZeroQty";
            this.chkSetZeroQty.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkSetZeroQty.RootElement.Alignment")));
            this.chkSetZeroQty.RootElement.AngleTransform = ((float)(resources.GetObject("chkSetZeroQty.RootElement.AngleTransform")));
            this.chkSetZeroQty.RootElement.FlipText = ((bool)(resources.GetObject("chkSetZeroQty.RootElement.FlipText")));
            this.chkSetZeroQty.RootElement.KeyTip = resources.GetString("chkSetZeroQty.RootElement.KeyTip");
            this.chkSetZeroQty.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkSetZeroQty.RootElement.Margin")));
            this.chkSetZeroQty.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkSetZeroQty.RootElement.TextOrientation")));
            this.chkSetZeroQty.RootElement.ToolTipText = resources.GetString("chkSetZeroQty.RootElement.ToolTipText");
            this.chkSetZeroQty.TextWrap = true;
            // 
            // chkIncludeOnlyMarkedItems
            // 
            resources.ApplyResources(this.chkIncludeOnlyMarkedItems, "chkIncludeOnlyMarkedItems");
            this.chkIncludeOnlyMarkedItems.Name = "chkIncludeOnlyMarkedItems";
            this.chkIncludeOnlyMarkedItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkIncludeOnlyMarkedItems.RootElement.Alignment")));
            this.chkIncludeOnlyMarkedItems.RootElement.AngleTransform = ((float)(resources.GetObject("chkIncludeOnlyMarkedItems.RootElement.AngleTransform")));
            this.chkIncludeOnlyMarkedItems.RootElement.FlipText = ((bool)(resources.GetObject("chkIncludeOnlyMarkedItems.RootElement.FlipText")));
            this.chkIncludeOnlyMarkedItems.RootElement.KeyTip = resources.GetString("chkIncludeOnlyMarkedItems.RootElement.KeyTip");
            this.chkIncludeOnlyMarkedItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkIncludeOnlyMarkedItems.RootElement.Margin")));
            this.chkIncludeOnlyMarkedItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkIncludeOnlyMarkedItems.RootElement.TextOrientation")));
            this.chkIncludeOnlyMarkedItems.RootElement.ToolTipText = resources.GetString("chkIncludeOnlyMarkedItems.RootElement.ToolTipText");
            // 
            // InventoryCheckCreateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIncludeOnlyMarkedItems);
            this.Controls.Add(this.optSelectedCategory);
            this.Controls.Add(this.optAllCategories);
            this.Controls.Add(this.stockCategories1);
            this.Controls.Add(this.chkSetZeroQty);
            this.Controls.Add(this.chkAutoSetPrices);
            this.Controls.Add(this.chkGenerateList);
            this.Controls.Add(this.lblDocDate);
            this.Controls.Add(this.txtDocNo);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.cmdOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryCheckCreateForm";
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("InventoryCheckCreateForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("InventoryCheckCreateForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("InventoryCheckCreateForm.RootElement.FlipText")));
            this.RootElement.KeyTip = resources.GetString("InventoryCheckCreateForm.RootElement.KeyTip");
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("InventoryCheckCreateForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("InventoryCheckCreateForm.RootElement.TextOrientation")));
            this.RootElement.ToolTipText = resources.GetString("InventoryCheckCreateForm.RootElement.ToolTipText");
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSetPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGenerateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcInventoryCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAllCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSelectedCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetZeroQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOnlyMarkedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private POS.Expert.Controls.StockCategories stockCategories1;
        private Telerik.WinControls.UI.RadCheckBox chkAutoSetPrices;
        private Telerik.WinControls.UI.RadCheckBox chkGenerateList;
        private Telerik.WinControls.UI.RadLabel lblDocDate;
        private Telerik.WinControls.UI.RadTextBox txtDocNo;
        private Telerik.WinControls.UI.RadLabel lblDocNo;
        private Telerik.WinControls.UI.RadLabel lblStock;
        private Telerik.WinControls.UI.RadLabel lblNote;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDate;
        private Telerik.WinControls.UI.RadDropDownList cboStock;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadRadioButton optAllCategories;
        private Telerik.WinControls.UI.RadRadioButton optSelectedCategory;
        private System.Windows.Forms.BindingSource srcInventoryCheck;
        private Telerik.WinControls.UI.RadCheckBox chkSetZeroQty;
        private Telerik.WinControls.UI.RadCheckBox chkIncludeOnlyMarkedItems;
    }
}
