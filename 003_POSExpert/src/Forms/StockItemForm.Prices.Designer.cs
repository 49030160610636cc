#pragma warning disable 1591

namespace POS.Expert.Forms
{
    using DataService;
    using Expert;
    using DataService.Model;
    
    
    /// <summary>
    /// Form Class
    /// </summary>
    public partial class StockItemForm
    {
        
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemForm));
            ((Telerik.WinControls.RadElement)(this.radLabel5.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel5.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radLabel5.RootElement)).AngleTransform = ((float)(resources.GetObject("radLabel5.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radLabel5.RootElement)).FlipText = ((bool)(resources.GetObject("radLabel5.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radLabel5.RootElement)).KeyTip = ((string)(resources.GetObject("radLabel5.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radLabel5.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel5.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radLabel5.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel5.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radLabel5.RootElement)).ToolTipText = ((string)(resources.GetObject("radLabel5.RootElement.ToolTipText")));
            // 
            // radLabel4
            // 
            resources.ApplyResources(this.radLabel4, "radLabel4");
            this.radLabel4.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel4, ((string)(resources.GetObject("radLabel4.Error"))));
            this.errorProvider1.SetIconAlignment(this.radLabel4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel4, ((int)(resources.GetObject("radLabel4.IconPadding"))));
            this.radLabel4.Name = "radLabel4";

            ((Telerik.WinControls.RadElement)(this.radLabel4.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel4.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radLabel4.RootElement)).AngleTransform = ((float)(resources.GetObject("radLabel4.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radLabel4.RootElement)).FlipText = ((bool)(resources.GetObject("radLabel4.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radLabel4.RootElement)).KeyTip = ((string)(resources.GetObject("radLabel4.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radLabel4.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel4.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radLabel4.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel4.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radLabel4.RootElement)).ToolTipText = ((string)(resources.GetObject("radLabel4.RootElement.ToolTipText")));
            // 
            // radLabel18
            // 
            resources.ApplyResources(this.radLabel18, "radLabel18");
            this.radLabel18.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel18, ((string)(resources.GetObject("radLabel18.Error"))));
            this.errorProvider1.SetIconAlignment(this.radLabel18, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel18.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel18, ((int)(resources.GetObject("radLabel18.IconPadding"))));
            this.radLabel18.Name = "radLabel18";

            ((Telerik.WinControls.RadElement)(this.radLabel18.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel18.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radLabel18.RootElement)).AngleTransform = ((float)(resources.GetObject("radLabel18.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radLabel18.RootElement)).FlipText = ((bool)(resources.GetObject("radLabel18.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radLabel18.RootElement)).KeyTip = ((string)(resources.GetObject("radLabel18.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radLabel18.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel18.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radLabel18.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel18.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radLabel18.RootElement)).ToolTipText = ((string)(resources.GetObject("radLabel18.RootElement.ToolTipText")));
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel3, ((string)(resources.GetObject("radLabel3.Error"))));
            this.errorProvider1.SetIconAlignment(this.radLabel3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel3, ((int)(resources.GetObject("radLabel3.IconPadding"))));
            this.radLabel3.Name = "radLabel3";

            ((Telerik.WinControls.RadElement)(this.radLabel3.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel3.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radLabel3.RootElement)).AngleTransform = ((float)(resources.GetObject("radLabel3.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radLabel3.RootElement)).FlipText = ((bool)(resources.GetObject("radLabel3.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radLabel3.RootElement)).KeyTip = ((string)(resources.GetObject("radLabel3.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radLabel3.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel3.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radLabel3.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel3.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radLabel3.RootElement)).ToolTipText = ((string)(resources.GetObject("radLabel3.RootElement.ToolTipText")));
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel2, ((string)(resources.GetObject("radLabel2.Error"))));
            this.errorProvider1.SetIconAlignment(this.radLabel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel2, ((int)(resources.GetObject("radLabel2.IconPadding"))));
            this.radLabel2.Name = "radLabel2";

            ((Telerik.WinControls.RadElement)(this.radLabel2.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel2.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radLabel2.RootElement)).AngleTransform = ((float)(resources.GetObject("radLabel2.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radLabel2.RootElement)).FlipText = ((bool)(resources.GetObject("radLabel2.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radLabel2.RootElement)).KeyTip = ((string)(resources.GetObject("radLabel2.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radLabel2.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel2.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radLabel2.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel2.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radLabel2.RootElement)).ToolTipText = ((string)(resources.GetObject("radLabel2.RootElement.ToolTipText")));
            // 
            // radLabel7
            // 
            resources.ApplyResources(this.radLabel7, "radLabel7");
            this.radLabel7.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel7, ((string)(resources.GetObject("radLabel7.Error"))));
            this.errorProvider1.SetIconAlignment(this.radLabel7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel7, ((int)(resources.GetObject("radLabel7.IconPadding"))));
            this.radLabel7.Name = "radLabel7";

            ((Telerik.WinControls.RadElement)(this.radLabel7.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel7.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radLabel7.RootElement)).AngleTransform = ((float)(resources.GetObject("radLabel7.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radLabel7.RootElement)).FlipText = ((bool)(resources.GetObject("radLabel7.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radLabel7.RootElement)).KeyTip = ((string)(resources.GetObject("radLabel7.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radLabel7.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel7.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radLabel7.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel7.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radLabel7.RootElement)).ToolTipText = ((string)(resources.GetObject("radLabel7.RootElement.ToolTipText")));
            // 
            // radGroupBox3
            // 
            resources.ApplyResources(this.radGroupBox3, "radGroupBox3");
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Controls.Add(this.radLabel8);
            this.radGroupBox3.Controls.Add(this.cboTakeOutVatRate);
            this.radGroupBox3.Controls.Add(this.cmdSetDefaultPrice);
            this.radGroupBox3.Controls.Add(this.grdSalePrices);
            this.errorProvider1.SetError(this.radGroupBox3, ((string)(resources.GetObject("radGroupBox3.Error"))));
            this.errorProvider1.SetIconAlignment(this.radGroupBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radGroupBox3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radGroupBox3, ((int)(resources.GetObject("radGroupBox3.IconPadding"))));
            this.radGroupBox3.Name = "radGroupBox3";

            ((Telerik.WinControls.RadElement)(this.radGroupBox3.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox3.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radGroupBox3.RootElement)).AngleTransform = ((float)(resources.GetObject("radGroupBox3.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radGroupBox3.RootElement)).FlipText = ((bool)(resources.GetObject("radGroupBox3.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radGroupBox3.RootElement)).KeyTip = ((string)(resources.GetObject("radGroupBox3.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radGroupBox3.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox3.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radGroupBox3.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox3.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radGroupBox3.RootElement)).ToolTipText = ((string)(resources.GetObject("radGroupBox3.RootElement.ToolTipText")));
            // 
            // radLabel8
            // 
            resources.ApplyResources(this.radLabel8, "radLabel8");
            this.radLabel8.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel8, ((string)(resources.GetObject("radLabel8.Error"))));
            this.errorProvider1.SetIconAlignment(this.radLabel8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel8, ((int)(resources.GetObject("radLabel8.IconPadding"))));
            this.radLabel8.Name = "radLabel8";

            ((Telerik.WinControls.RadElement)(this.radLabel8.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel8.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radLabel8.RootElement)).AngleTransform = ((float)(resources.GetObject("radLabel8.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radLabel8.RootElement)).FlipText = ((bool)(resources.GetObject("radLabel8.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radLabel8.RootElement)).KeyTip = ((string)(resources.GetObject("radLabel8.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radLabel8.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel8.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radLabel8.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel8.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radLabel8.RootElement)).ToolTipText = ((string)(resources.GetObject("radLabel8.RootElement.ToolTipText")));
            // 
            // cboTakeOutVatRate
            // 
            resources.ApplyResources(this.cboTakeOutVatRate, "cboTakeOutVatRate");
            this.cboTakeOutVatRate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "VatRateForTakeOut_FK", true));
            this.cboTakeOutVatRate.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboTakeOutVatRate, ((string)(resources.GetObject("cboTakeOutVatRate.Error"))));
            this.cboTakeOutVatRate.FilterExpression = null;
            this.errorProvider1.SetIconAlignment(this.cboTakeOutVatRate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboTakeOutVatRate.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboTakeOutVatRate, ((int)(resources.GetObject("cboTakeOutVatRate.IconPadding"))));
            this.cboTakeOutVatRate.Name = "cboTakeOutVatRate";

            ((Telerik.WinControls.RadElement)(this.cboTakeOutVatRate.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboTakeOutVatRate.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.cboTakeOutVatRate.RootElement)).AngleTransform = ((float)(resources.GetObject("cboTakeOutVatRate.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.cboTakeOutVatRate.RootElement)).FlipText = ((bool)(resources.GetObject("cboTakeOutVatRate.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.cboTakeOutVatRate.RootElement)).KeyTip = ((string)(resources.GetObject("cboTakeOutVatRate.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.cboTakeOutVatRate.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboTakeOutVatRate.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.cboTakeOutVatRate.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboTakeOutVatRate.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.cboTakeOutVatRate.RootElement)).ToolTipText = ((string)(resources.GetObject("cboTakeOutVatRate.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.cboTakeOutVatRate, "VatRate_FK");
            // 
            // cmdSetDefaultPrice
            // 
            resources.ApplyResources(this.cmdSetDefaultPrice, "cmdSetDefaultPrice");
            this.errorProvider1.SetError(this.cmdSetDefaultPrice, ((string)(resources.GetObject("cmdSetDefaultPrice.Error"))));
            this.errorProvider1.SetIconAlignment(this.cmdSetDefaultPrice, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdSetDefaultPrice.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdSetDefaultPrice, ((int)(resources.GetObject("cmdSetDefaultPrice.IconPadding"))));
            this.cmdSetDefaultPrice.Image = global::POS.Expert.Properties.Resources.accept;
            this.cmdSetDefaultPrice.Name = "cmdSetDefaultPrice";

            ((Telerik.WinControls.RadElement)(this.cmdSetDefaultPrice.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdSetDefaultPrice.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.cmdSetDefaultPrice.RootElement)).AngleTransform = ((float)(resources.GetObject("cmdSetDefaultPrice.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.cmdSetDefaultPrice.RootElement)).FlipText = ((bool)(resources.GetObject("cmdSetDefaultPrice.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.cmdSetDefaultPrice.RootElement)).KeyTip = ((string)(resources.GetObject("cmdSetDefaultPrice.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.cmdSetDefaultPrice.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdSetDefaultPrice.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.cmdSetDefaultPrice.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdSetDefaultPrice.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.cmdSetDefaultPrice.RootElement)).ToolTipText = ((string)(resources.GetObject("cmdSetDefaultPrice.RootElement.ToolTipText")));
            this.cmdSetDefaultPrice.Click += new System.EventHandler(this.cmdSetDefaultPrice_Click);
            // 
            // srcPrice
            // 
            this.srcPrice.DataSource = typeof(POS.DataService.Model.StockItemPrice);
            // 
            // stockItemValidationProvider
            // 
            this.stockItemValidationProvider.ErrorProvider = this.errorProvider1;
            this.stockItemValidationProvider.RulesetName = "";
            this.stockItemValidationProvider.SourceTypeName = "POS.DataService.Model.StockItem,POS.DataService";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // cboCaseVat
            // 
            resources.ApplyResources(this.cboCaseVat, "cboCaseVat");
            this.cboCaseVat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "CaseVat_FK", true));
            this.cboCaseVat.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboCaseVat, ((string)(resources.GetObject("cboCaseVat.Error"))));
            this.cboCaseVat.FilterExpression = null;
            this.errorProvider1.SetIconAlignment(this.cboCaseVat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboCaseVat.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboCaseVat, ((int)(resources.GetObject("cboCaseVat.IconPadding"))));
            this.cboCaseVat.Name = "cboCaseVat";

            ((Telerik.WinControls.RadElement)(this.cboCaseVat.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboCaseVat.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.cboCaseVat.RootElement)).AngleTransform = ((float)(resources.GetObject("cboCaseVat.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.cboCaseVat.RootElement)).FlipText = ((bool)(resources.GetObject("cboCaseVat.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.cboCaseVat.RootElement)).KeyTip = ((string)(resources.GetObject("cboCaseVat.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.cboCaseVat.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboCaseVat.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.cboCaseVat.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboCaseVat.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.cboCaseVat.RootElement)).ToolTipText = ((string)(resources.GetObject("cboCaseVat.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.cboCaseVat, "CaseVat_FK");
            // 
            // chkWeighted
            // 
            resources.ApplyResources(this.chkWeighted, "chkWeighted");
            this.chkWeighted.BackColor = System.Drawing.Color.Transparent;
            this.chkWeighted.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "Weighted", true));
            this.errorProvider1.SetError(this.chkWeighted, ((string)(resources.GetObject("chkWeighted.Error"))));
            this.errorProvider1.SetIconAlignment(this.chkWeighted, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkWeighted.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkWeighted, ((int)(resources.GetObject("chkWeighted.IconPadding"))));
            this.chkWeighted.Name = "chkWeighted";
            this.stockItemValidationProvider.SetPerformValidation(this.chkWeighted, true);

            ((Telerik.WinControls.RadElement)(this.chkWeighted.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWeighted.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.chkWeighted.RootElement)).AngleTransform = ((float)(resources.GetObject("chkWeighted.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.chkWeighted.RootElement)).FlipText = ((bool)(resources.GetObject("chkWeighted.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.chkWeighted.RootElement)).KeyTip = ((string)(resources.GetObject("chkWeighted.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.chkWeighted.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkWeighted.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.chkWeighted.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkWeighted.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.chkWeighted.RootElement)).ToolTipText = ((string)(resources.GetObject("chkWeighted.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.chkWeighted, "Weighted");
    
            // 
            // txtLimit
            // 
            resources.ApplyResources(this.txtLimit, "txtLimit");
            this.txtLimit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "Limit", true));
            this.errorProvider1.SetError(this.txtLimit, ((string)(resources.GetObject("txtLimit.Error"))));
            this.errorProvider1.SetIconAlignment(this.txtLimit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtLimit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtLimit, ((int)(resources.GetObject("txtLimit.IconPadding"))));
            this.txtLimit.Name = "txtLimit";
            this.stockItemValidationProvider.SetPerformValidation(this.txtLimit, true);

            ((Telerik.WinControls.RadElement)(this.txtLimit.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtLimit.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.txtLimit.RootElement)).AngleTransform = ((float)(resources.GetObject("txtLimit.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.txtLimit.RootElement)).FlipText = ((bool)(resources.GetObject("txtLimit.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.txtLimit.RootElement)).KeyTip = ((string)(resources.GetObject("txtLimit.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.txtLimit.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLimit.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.txtLimit.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtLimit.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.txtLimit.RootElement)).ToolTipText = ((string)(resources.GetObject("txtLimit.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtLimit, "Limit");
            // 
            // chkNoInventory
            // 
            resources.ApplyResources(this.chkNoInventory, "chkNoInventory");
            this.chkNoInventory.BackColor = System.Drawing.Color.Transparent;
            this.chkNoInventory.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "NoInventory", true));
            this.errorProvider1.SetError(this.chkNoInventory, ((string)(resources.GetObject("chkNoInventory.Error"))));
            this.errorProvider1.SetIconAlignment(this.chkNoInventory, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkNoInventory.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkNoInventory, ((int)(resources.GetObject("chkNoInventory.IconPadding"))));
            this.chkNoInventory.Name = "chkNoInventory";
            this.stockItemValidationProvider.SetPerformValidation(this.chkNoInventory, true);

            ((Telerik.WinControls.RadElement)(this.chkNoInventory.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkNoInventory.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.chkNoInventory.RootElement)).AngleTransform = ((float)(resources.GetObject("chkNoInventory.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.chkNoInventory.RootElement)).FlipText = ((bool)(resources.GetObject("chkNoInventory.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.chkNoInventory.RootElement)).KeyTip = ((string)(resources.GetObject("chkNoInventory.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.chkNoInventory.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkNoInventory.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.chkNoInventory.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkNoInventory.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.chkNoInventory.RootElement)).ToolTipText = ((string)(resources.GetObject("chkNoInventory.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.chkNoInventory, "Weighted");
            // 
            // radTextBox2
            // 
            resources.ApplyResources(this.radTextBox2, "radTextBox2");
            this.radTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "Weight", true));
            this.errorProvider1.SetError(this.radTextBox2, ((string)(resources.GetObject("radTextBox2.Error"))));
            this.errorProvider1.SetIconAlignment(this.radTextBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox2, ((int)(resources.GetObject("radTextBox2.IconPadding"))));
            this.radTextBox2.Name = "radTextBox2";
            this.stockItemValidationProvider.SetPerformValidation(this.radTextBox2, true);

            ((Telerik.WinControls.RadElement)(this.radTextBox2.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox2.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radTextBox2.RootElement)).AngleTransform = ((float)(resources.GetObject("radTextBox2.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radTextBox2.RootElement)).FlipText = ((bool)(resources.GetObject("radTextBox2.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radTextBox2.RootElement)).KeyTip = ((string)(resources.GetObject("radTextBox2.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radTextBox2.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox2.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radTextBox2.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox2.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radTextBox2.RootElement)).ToolTipText = ((string)(resources.GetObject("radTextBox2.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.radTextBox2, "Name");
            // 
            // txtBatchQuantity
            // 
            resources.ApplyResources(this.txtBatchQuantity, "txtBatchQuantity");
            this.txtBatchQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "BatchQuantity", true));
            this.errorProvider1.SetError(this.txtBatchQuantity, ((string)(resources.GetObject("txtBatchQuantity.Error"))));
            this.errorProvider1.SetIconAlignment(this.txtBatchQuantity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtBatchQuantity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtBatchQuantity, ((int)(resources.GetObject("txtBatchQuantity.IconPadding"))));
            this.txtBatchQuantity.Name = "txtBatchQuantity";
            this.stockItemValidationProvider.SetPerformValidation(this.txtBatchQuantity, true);

            ((Telerik.WinControls.RadElement)(this.txtBatchQuantity.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtBatchQuantity.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.txtBatchQuantity.RootElement)).AngleTransform = ((float)(resources.GetObject("txtBatchQuantity.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.txtBatchQuantity.RootElement)).FlipText = ((bool)(resources.GetObject("txtBatchQuantity.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.txtBatchQuantity.RootElement)).KeyTip = ((string)(resources.GetObject("txtBatchQuantity.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.txtBatchQuantity.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtBatchQuantity.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.txtBatchQuantity.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtBatchQuantity.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.txtBatchQuantity.RootElement)).ToolTipText = ((string)(resources.GetObject("txtBatchQuantity.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtBatchQuantity, "Name");
            // 
            // cboPubProduction
            // 
            resources.ApplyResources(this.cboPubProduction, "cboPubProduction");
            this.cboPubProduction.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "PubProduction_FK", true));
            this.cboPubProduction.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboPubProduction, ((string)(resources.GetObject("cboPubProduction.Error"))));
            this.cboPubProduction.FilterExpression = null;
            this.errorProvider1.SetIconAlignment(this.cboPubProduction, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboPubProduction.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboPubProduction, ((int)(resources.GetObject("cboPubProduction.IconPadding"))));
            this.cboPubProduction.Name = "cboPubProduction";

            ((Telerik.WinControls.RadElement)(this.cboPubProduction.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboPubProduction.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.cboPubProduction.RootElement)).AngleTransform = ((float)(resources.GetObject("cboPubProduction.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.cboPubProduction.RootElement)).FlipText = ((bool)(resources.GetObject("cboPubProduction.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.cboPubProduction.RootElement)).KeyTip = ((string)(resources.GetObject("cboPubProduction.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.cboPubProduction.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboPubProduction.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.cboPubProduction.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboPubProduction.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.cboPubProduction.RootElement)).ToolTipText = ((string)(resources.GetObject("cboPubProduction.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.cboPubProduction, "");
            // 
            // txtProductQty
            // 
            resources.ApplyResources(this.txtProductQty, "txtProductQty");
            this.txtProductQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "ProductQuantity", true));
            this.errorProvider1.SetError(this.txtProductQty, ((string)(resources.GetObject("txtProductQty.Error"))));
            this.errorProvider1.SetIconAlignment(this.txtProductQty, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtProductQty.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtProductQty, ((int)(resources.GetObject("txtProductQty.IconPadding"))));
            this.txtProductQty.Name = "txtProductQty";
            this.stockItemValidationProvider.SetPerformValidation(this.txtProductQty, true);

            ((Telerik.WinControls.RadElement)(this.txtProductQty.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtProductQty.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.txtProductQty.RootElement)).AngleTransform = ((float)(resources.GetObject("txtProductQty.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.txtProductQty.RootElement)).FlipText = ((bool)(resources.GetObject("txtProductQty.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.txtProductQty.RootElement)).KeyTip = ((string)(resources.GetObject("txtProductQty.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.txtProductQty.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtProductQty.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.txtProductQty.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtProductQty.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.txtProductQty.RootElement)).ToolTipText = ((string)(resources.GetObject("txtProductQty.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtProductQty, "ProductQuantity");
            this.txtProductQty.TabStop = false;
            // 
            // txtCasePrice
            // 
            resources.ApplyResources(this.txtCasePrice, "txtCasePrice");
            this.txtCasePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "CasePrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.errorProvider1.SetError(this.txtCasePrice, ((string)(resources.GetObject("txtCasePrice.Error"))));
            this.errorProvider1.SetIconAlignment(this.txtCasePrice, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCasePrice.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCasePrice, ((int)(resources.GetObject("txtCasePrice.IconPadding"))));
            this.txtCasePrice.Name = "txtCasePrice";

            ((Telerik.WinControls.RadElement)(this.txtCasePrice.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCasePrice.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.txtCasePrice.RootElement)).AngleTransform = ((float)(resources.GetObject("txtCasePrice.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.txtCasePrice.RootElement)).FlipText = ((bool)(resources.GetObject("txtCasePrice.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.txtCasePrice.RootElement)).KeyTip = ((string)(resources.GetObject("txtCasePrice.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.txtCasePrice.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCasePrice.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.txtCasePrice.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCasePrice.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.txtCasePrice.RootElement)).ToolTipText = ((string)(resources.GetObject("txtCasePrice.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtCasePrice, "CasePrice");
            // 
            // chkHideNonselected
            // 
            resources.ApplyResources(this.chkHideNonselected, "chkHideNonselected");
            this.chkHideNonselected.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.chkHideNonselected, ((string)(resources.GetObject("chkHideNonselected.Error"))));
            this.errorProvider1.SetIconAlignment(this.chkHideNonselected, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkHideNonselected.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkHideNonselected, ((int)(resources.GetObject("chkHideNonselected.IconPadding"))));
            this.chkHideNonselected.Name = "chkHideNonselected";
            this.stockItemValidationProvider.SetPerformValidation(this.chkHideNonselected, true);

            ((Telerik.WinControls.RadElement)(this.chkHideNonselected.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkHideNonselected.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.chkHideNonselected.RootElement)).AngleTransform = ((float)(resources.GetObject("chkHideNonselected.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.chkHideNonselected.RootElement)).FlipText = ((bool)(resources.GetObject("chkHideNonselected.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.chkHideNonselected.RootElement)).KeyTip = ((string)(resources.GetObject("chkHideNonselected.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.chkHideNonselected.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkHideNonselected.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.chkHideNonselected.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkHideNonselected.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.chkHideNonselected.RootElement)).ToolTipText = ((string)(resources.GetObject("chkHideNonselected.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.chkHideNonselected, "Weighted");
            this.chkHideNonselected.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkHideNonselected_ToggleStateChanged);
            // 
            // txtPackQuantity
            // 
            resources.ApplyResources(this.txtPackQuantity, "txtPackQuantity");
            this.txtPackQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "PackQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.errorProvider1.SetError(this.txtPackQuantity, ((string)(resources.GetObject("txtPackQuantity.Error"))));
            this.errorProvider1.SetIconAlignment(this.txtPackQuantity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtPackQuantity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtPackQuantity, ((int)(resources.GetObject("txtPackQuantity.IconPadding"))));
            this.txtPackQuantity.Name = "txtPackQuantity";

            ((Telerik.WinControls.RadElement)(this.txtPackQuantity.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPackQuantity.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.txtPackQuantity.RootElement)).AngleTransform = ((float)(resources.GetObject("txtPackQuantity.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.txtPackQuantity.RootElement)).FlipText = ((bool)(resources.GetObject("txtPackQuantity.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.txtPackQuantity.RootElement)).KeyTip = ((string)(resources.GetObject("txtPackQuantity.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.txtPackQuantity.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPackQuantity.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.txtPackQuantity.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPackQuantity.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.txtPackQuantity.RootElement)).ToolTipText = ((string)(resources.GetObject("txtPackQuantity.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtPackQuantity, "PackQuantity");
            // 
            // radTextBox3
            // 
            resources.ApplyResources(this.radTextBox3, "radTextBox3");
            this.radTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "ContentQuantity", true));
            this.errorProvider1.SetError(this.radTextBox3, ((string)(resources.GetObject("radTextBox3.Error"))));
            this.errorProvider1.SetIconAlignment(this.radTextBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox3, ((int)(resources.GetObject("radTextBox3.IconPadding"))));
            this.radTextBox3.Name = "radTextBox3";
            this.stockItemValidationProvider.SetPerformValidation(this.radTextBox3, true);

            ((Telerik.WinControls.RadElement)(this.radTextBox3.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox3.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radTextBox3.RootElement)).AngleTransform = ((float)(resources.GetObject("radTextBox3.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radTextBox3.RootElement)).FlipText = ((bool)(resources.GetObject("radTextBox3.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radTextBox3.RootElement)).KeyTip = ((string)(resources.GetObject("radTextBox3.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radTextBox3.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox3.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radTextBox3.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox3.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radTextBox3.RootElement)).ToolTipText = ((string)(resources.GetObject("radTextBox3.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.radTextBox3, "Name");
            // 
            // cboContentUnit
            // 
            resources.ApplyResources(this.cboContentUnit, "cboContentUnit");
            this.cboContentUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "ContentUnit_FK", true));
            this.cboContentUnit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboContentUnit, ((string)(resources.GetObject("cboContentUnit.Error"))));
            this.cboContentUnit.FilterExpression = null;
            this.errorProvider1.SetIconAlignment(this.cboContentUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboContentUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboContentUnit, ((int)(resources.GetObject("cboContentUnit.IconPadding"))));
            this.cboContentUnit.Name = "cboContentUnit";
            this.stockItemValidationProvider.SetPerformValidation(this.cboContentUnit, true);

            ((Telerik.WinControls.RadElement)(this.cboContentUnit.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboContentUnit.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.cboContentUnit.RootElement)).AngleTransform = ((float)(resources.GetObject("cboContentUnit.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.cboContentUnit.RootElement)).FlipText = ((bool)(resources.GetObject("cboContentUnit.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.cboContentUnit.RootElement)).KeyTip = ((string)(resources.GetObject("cboContentUnit.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.cboContentUnit.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboContentUnit.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.cboContentUnit.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboContentUnit.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.cboContentUnit.RootElement)).ToolTipText = ((string)(resources.GetObject("cboContentUnit.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.cboContentUnit, "StockUnit_FK");
            // 
            // radTextBox6
            // 
            resources.ApplyResources(this.radTextBox6, "radTextBox6");
            this.radTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "RecyclingFee", true));
            this.errorProvider1.SetError(this.radTextBox6, ((string)(resources.GetObject("radTextBox6.Error"))));
            this.errorProvider1.SetIconAlignment(this.radTextBox6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox6.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox6, ((int)(resources.GetObject("radTextBox6.IconPadding"))));
            this.radTextBox6.Name = "radTextBox6";
            this.stockItemValidationProvider.SetPerformValidation(this.radTextBox6, true);
            ((Telerik.WinControls.RadElement)(this.radTextBox6.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox6.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radTextBox6.RootElement)).AngleTransform = ((float)(resources.GetObject("radTextBox6.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radTextBox6.RootElement)).FlipText = ((bool)(resources.GetObject("radTextBox6.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radTextBox6.RootElement)).KeyTip = ((string)(resources.GetObject("radTextBox6.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radTextBox6.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox6.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radTextBox6.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox6.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radTextBox6.RootElement)).ToolTipText = ((string)(resources.GetObject("radTextBox6.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.radTextBox6, "Limit");
            // 
            // radTextBox8
            // 
            resources.ApplyResources(this.radTextBox8, "radTextBox8");
            this.radTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "ExciseValue", true));
            this.errorProvider1.SetError(this.radTextBox8, ((string)(resources.GetObject("radTextBox8.Error"))));
            this.errorProvider1.SetIconAlignment(this.radTextBox8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox8, ((int)(resources.GetObject("radTextBox8.IconPadding"))));
            this.radTextBox8.Name = "radTextBox8";
            this.stockItemValidationProvider.SetPerformValidation(this.radTextBox8, true);

            ((Telerik.WinControls.RadElement)(this.radTextBox8.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox8.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radTextBox8.RootElement)).AngleTransform = ((float)(resources.GetObject("radTextBox8.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radTextBox8.RootElement)).FlipText = ((bool)(resources.GetObject("radTextBox8.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radTextBox8.RootElement)).KeyTip = ((string)(resources.GetObject("radTextBox8.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radTextBox8.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox8.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radTextBox8.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox8.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radTextBox8.RootElement)).ToolTipText = ((string)(resources.GetObject("radTextBox8.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.radTextBox8, "Limit");
            // 
            // txtPurchasePrice
            // 
            resources.ApplyResources(this.txtPurchasePrice, "txtPurchasePrice");
            this.errorProvider1.SetError(this.txtPurchasePrice, ((string)(resources.GetObject("txtPurchasePrice.Error"))));
            this.errorProvider1.SetIconAlignment(this.txtPurchasePrice, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtPurchasePrice.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtPurchasePrice, ((int)(resources.GetObject("txtPurchasePrice.IconPadding"))));
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.ReadOnly = true;

            ((Telerik.WinControls.RadElement)(this.txtPurchasePrice.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPurchasePrice.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.txtPurchasePrice.RootElement)).AngleTransform = ((float)(resources.GetObject("txtPurchasePrice.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.txtPurchasePrice.RootElement)).FlipText = ((bool)(resources.GetObject("txtPurchasePrice.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.txtPurchasePrice.RootElement)).KeyTip = ((string)(resources.GetObject("txtPurchasePrice.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.txtPurchasePrice.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPurchasePrice.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.txtPurchasePrice.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPurchasePrice.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.txtPurchasePrice.RootElement)).ToolTipText = ((string)(resources.GetObject("txtPurchasePrice.RootElement.ToolTipText")));
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtPurchasePrice, "");
            this.txtPurchasePrice.TabStop = false;
            // 
            // radPageView1
            // 
            resources.ApplyResources(this.radPageView1, "radPageView1");
            this.radPageView1.Controls.Add(this.pgvGeneral);
            this.radPageView1.Controls.Add(this.pgvItems);
            this.radPageView1.Controls.Add(this.pgvOther);
            this.radPageView1.Controls.Add(this.pgvAllergens);
            this.radPageView1.Controls.Add(this.pgvSteps);
            this.radPageView1.Controls.Add(this.pgvDepartments);
            this.radPageView1.Controls.Add(this.pgvVolumes);
            this.errorProvider1.SetError(this.radPageView1, ((string)(resources.GetObject("radPageView1.Error"))));
            this.errorProvider1.SetIconAlignment(this.radPageView1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radPageView1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radPageView1, ((int)(resources.GetObject("radPageView1.IconPadding"))));
            this.radPageView1.ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualWidth;
            this.radPageView1.Name = "radPageView1";

            ((Telerik.WinControls.RadElement)(this.radPageView1.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radPageView1.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.radPageView1.RootElement)).AngleTransform = ((float)(resources.GetObject("radPageView1.RootElement.AngleTransform")));
            ((Telerik.WinControls.RadItem)(this.radPageView1.RootElement)).FlipText = ((bool)(resources.GetObject("radPageView1.RootElement.FlipText")));
            ((Telerik.WinControls.RadItem)(this.radPageView1.RootElement)).KeyTip = ((string)(resources.GetObject("radPageView1.RootElement.KeyTip")));
            ((Telerik.WinControls.RadElement)(this.radPageView1.RootElement)).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radPageView1.RootElement.Margin")));
            ((Telerik.WinControls.RadItem)(this.radPageView1.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radPageView1.RootElement.TextOrientation")));
            ((Telerik.WinControls.RadElement)(this.radPageView1.RootElement)).ToolTipText = ((string)(resources.GetObject("radPageView1.RootElement.ToolTipText")));

            this.radPageView1.SelectedPage = this.pgvGeneral;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = unchecked((Telerik.WinControls.UI.StripViewButtons)(-1));
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.Shrink;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ShowItemCloseButton = false;
            ((Telerik.WinControls.UI.RadPageViewElement)((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0)))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualWidth;
        }
    }
}

#pragma warning restore 1591
