namespace POS.Expert.Forms
{
    public partial class StockItemForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmdBrowseProduct.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdBrowseProduct.RootElement.Margin")));
            this.cmdBrowseProduct.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdBrowseProduct.RootElement.TextOrientation")));
            this.cmdBrowseProduct.RootElement.ToolTipText = resources.GetString("cmdBrowseProduct.RootElement.ToolTipText");
            this.cmdBrowseProduct.Click += new System.EventHandler(this.cmdBrowseProduct_Click);
            resources.ApplyResources(this.cmdBrowse, "cmdBrowse");
            this.errorProvider1.SetError(this.cmdBrowse, resources.GetString("cmdBrowse.Error"));
            this.errorProvider1.SetIconAlignment(this.cmdBrowse, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdBrowse.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdBrowse, ((int)(resources.GetObject("cmdBrowse.IconPadding"))));
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdBrowse.RootElement.Alignment")));
            this.cmdBrowse.RootElement.AngleTransform = ((System.Single)(resources.GetObject("cmdBrowse.RootElement.AngleTransform")));
            this.cmdBrowse.RootElement.FlipText = ((bool)(resources.GetObject("cmdBrowse.RootElement.FlipText")));
            this.cmdBrowse.RootElement.KeyTip = resources.GetString("cmdBrowse.RootElement.KeyTip");
            this.cmdBrowse.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdBrowse.RootElement.Margin")));
            this.cmdBrowse.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdBrowse.RootElement.TextOrientation")));
            this.cmdBrowse.RootElement.ToolTipText = resources.GetString("cmdBrowse.RootElement.ToolTipText");
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            resources.ApplyResources(this.radLabel9, "radLabel9");
            this.errorProvider1.SetError(this.radLabel9, resources.GetString("radLabel9.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel9.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel9, ((int)(resources.GetObject("radLabel9.IconPadding"))));
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel9.RootElement.Alignment")));
            this.radLabel9.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel9.RootElement.AngleTransform")));
            this.radLabel9.RootElement.FlipText = ((bool)(resources.GetObject("radLabel9.RootElement.FlipText")));
            this.radLabel9.RootElement.KeyTip = resources.GetString("radLabel9.RootElement.KeyTip");
            this.radLabel9.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel9.RootElement.Margin")));
            this.radLabel9.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel9.RootElement.TextOrientation")));
            this.radLabel9.RootElement.ToolTipText = resources.GetString("radLabel9.RootElement.ToolTipText");
            resources.ApplyResources(this.radTextBox1, "radTextBox1");
            this.radTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "Workflow", true));
            this.errorProvider1.SetError(this.radTextBox1, resources.GetString("radTextBox1.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox1, ((int)(resources.GetObject("radTextBox1.IconPadding"))));
            this.radTextBox1.Multiline = true;
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox1.RootElement.Alignment")));
            this.radTextBox1.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radTextBox1.RootElement.AngleTransform")));
            this.radTextBox1.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox1.RootElement.FlipText")));
            this.radTextBox1.RootElement.KeyTip = resources.GetString("radTextBox1.RootElement.KeyTip");
            this.radTextBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox1.RootElement.Margin")));
            this.radTextBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox1.RootElement.TextOrientation")));
            this.radTextBox1.RootElement.ToolTipText = resources.GetString("radTextBox1.RootElement.ToolTipText");
            this.radTextBox1.TabStop = false;
            //
            // pgvOther
            //
            resources.ApplyResources(this.pgvOther, "pgvOther");
            this.pgvOther.Controls.Add(this.cmdCancelProductionLink);
            this.pgvOther.Controls.Add(this.radLabel29);
            this.pgvOther.Controls.Add(this.radTextBox8);
            this.pgvOther.Controls.Add(this.radTextBox7);
            this.pgvOther.Controls.Add(this.radLabel28);
            this.pgvOther.Controls.Add(this.enumList1);
            this.pgvOther.Controls.Add(this.radLabel27);
            this.pgvOther.Controls.Add(this.dtpCustomDate);
            this.pgvOther.Controls.Add(this.enmExpirationType);
            this.pgvOther.Controls.Add(this.contactBrowser21);
            this.pgvOther.Controls.Add(this.txtBatchQuantity);
            this.pgvOther.Controls.Add(this.cboPubProduction);
            this.pgvOther.Controls.Add(this.radLabel23);
            this.pgvOther.Controls.Add(this.radTextBox4);
            this.pgvOther.Controls.Add(this.radLabel22);
            this.pgvOther.Controls.Add(this.radLabel21);
            this.pgvOther.Controls.Add(this.lblBatchQuantity);
            this.pgvOther.Controls.Add(this.radTextBox2);
            this.pgvOther.Controls.Add(this.radLabel10);
            this.errorProvider1.SetError(this.pgvOther, resources.GetString("pgvOther.Error"));
            this.errorProvider1.SetIconAlignment(this.pgvOther, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pgvOther.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pgvOther, ((int)(resources.GetObject("pgvOther.IconPadding"))));
            this.pgvOther.ItemSize = new System.Drawing.SizeF(140F, 28F);
            this.pgvOther.Name = "pgvOther";
            //
            // cmdCancelProductionLink
            //
            resources.ApplyResources(this.cmdCancelProductionLink, "cmdCancelProductionLink");
            this.errorProvider1.SetError(this.cmdCancelProductionLink, resources.GetString("cmdCancelProductionLink.Error"));
            this.errorProvider1.SetIconAlignment(this.cmdCancelProductionLink, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdCancelProductionLink.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdCancelProductionLink, ((int)(resources.GetObject("cmdCancelProductionLink.IconPadding"))));
            this.cmdCancelProductionLink.Image = global::POS.Expert.Properties.Resources.Linkbreak;
            this.cmdCancelProductionLink.Name = "cmdCancelProductionLink";
            this.cmdCancelProductionLink.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancelProductionLink.RootElement.Alignment")));
            this.cmdCancelProductionLink.RootElement.AngleTransform = ((System.Single)(resources.GetObject("cmdCancelProductionLink.RootElement.AngleTransform")));
            this.cmdCancelProductionLink.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancelProductionLink.RootElement.FlipText")));
            this.cmdCancelProductionLink.RootElement.KeyTip = resources.GetString("cmdCancelProductionLink.RootElement.KeyTip");
            this.cmdCancelProductionLink.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancelProductionLink.RootElement.Margin")));
            this.cmdCancelProductionLink.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancelProductionLink.RootElement.TextOrientation")));
            this.cmdCancelProductionLink.RootElement.ToolTipText = resources.GetString("cmdCancelProductionLink.RootElement.ToolTipText");
            this.cmdCancelProductionLink.Click += new System.EventHandler(this.cmdCancelProductionLink_Click);
            //
            // radLabel29
            //
            resources.ApplyResources(this.radLabel29, "radLabel29");
            this.radLabel29.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel29, resources.GetString("radLabel29.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel29, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel29.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel29, ((int)(resources.GetObject("radLabel29.IconPadding"))));
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel29.RootElement.Alignment")));
            this.radLabel29.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel29.RootElement.AngleTransform")));
            this.radLabel29.RootElement.FlipText = ((bool)(resources.GetObject("radLabel29.RootElement.FlipText")));
            this.radLabel29.RootElement.KeyTip = resources.GetString("radLabel29.RootElement.KeyTip");
            this.radLabel29.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel29.RootElement.Margin")));
            this.radLabel29.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel29.RootElement.TextOrientation")));
            this.radLabel29.RootElement.ToolTipText = resources.GetString("radLabel29.RootElement.ToolTipText");
            //
            // radTextBox7
            //
            resources.ApplyResources(this.radTextBox7, "radTextBox7");
            this.radTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "ProfitSharing", true));
            this.errorProvider1.SetError(this.radTextBox7, resources.GetString("radTextBox7.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox7, ((int)(resources.GetObject("radTextBox7.IconPadding"))));
            this.radTextBox7.Name = "radTextBox7";
            this.radTextBox7.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox7.RootElement.Alignment")));
            this.radTextBox7.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radTextBox7.RootElement.AngleTransform")));
            this.radTextBox7.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox7.RootElement.FlipText")));
            this.radTextBox7.RootElement.KeyTip = resources.GetString("radTextBox7.RootElement.KeyTip");
            this.radTextBox7.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox7.RootElement.Margin")));
            this.radTextBox7.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox7.RootElement.TextOrientation")));
            this.radTextBox7.RootElement.ToolTipText = resources.GetString("radTextBox7.RootElement.ToolTipText");
            //
            // radLabel28
            //
            resources.ApplyResources(this.radLabel28, "radLabel28");
            this.radLabel28.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel28, resources.GetString("radLabel28.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel28, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel28.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel28, ((int)(resources.GetObject("radLabel28.IconPadding"))));
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel28.RootElement.Alignment")));
            this.radLabel28.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel28.RootElement.AngleTransform")));
            this.radLabel28.RootElement.FlipText = ((bool)(resources.GetObject("radLabel28.RootElement.FlipText")));
            this.radLabel28.RootElement.KeyTip = resources.GetString("radLabel28.RootElement.KeyTip");
            this.radLabel28.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel28.RootElement.Margin")));
            this.radLabel28.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel28.RootElement.TextOrientation")));
            this.radLabel28.RootElement.ToolTipText = resources.GetString("radLabel28.RootElement.ToolTipText");
            //
            // enumList1
            //
            resources.ApplyResources(this.enumList1, "enumList1");
            this.enumList1.BackColor = System.Drawing.Color.Transparent;
            this.enumList1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "ProfitSharingType", true));
            this.enumList1.EnumType = POS.DataService.Services.EnumerationType.ProfitSharingType;
            this.errorProvider1.SetError(this.enumList1, resources.GetString("enumList1.Error"));
            this.enumList1.ExclusiveMode = true;
            this.enumList1.GroupBoxTitle = "Typ profit sharing";
            this.errorProvider1.SetIconAlignment(this.enumList1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("enumList1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.enumList1, ((int)(resources.GetObject("enumList1.IconPadding"))));
            this.enumList1.Name = "enumList1";
            this.enumList1.SelectedValue = new System.Nullable<int>(0);
            //
            // radLabel27
            //
            resources.ApplyResources(this.radLabel27, "radLabel27");
            this.radLabel27.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel27, resources.GetString("radLabel27.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel27, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel27.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel27, ((int)(resources.GetObject("radLabel27.IconPadding"))));
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel27.RootElement.Alignment")));
            this.radLabel27.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel27.RootElement.AngleTransform")));
            this.radLabel27.RootElement.FlipText = ((bool)(resources.GetObject("radLabel27.RootElement.FlipText")));
            this.radLabel27.RootElement.KeyTip = resources.GetString("radLabel27.RootElement.KeyTip");
            this.radLabel27.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel27.RootElement.Margin")));
            this.radLabel27.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel27.RootElement.TextOrientation")));
            this.radLabel27.RootElement.ToolTipText = resources.GetString("radLabel27.RootElement.ToolTipText");
            //
            // dtpCustomDate
            //
            resources.ApplyResources(this.dtpCustomDate, "dtpCustomDate");
            this.dtpCustomDate.DataBindings.Add(new System.Windows.Forms.Binding("NullableValue", this.srcStockItem, "CustomDate", true));
            this.errorProvider1.SetError(this.dtpCustomDate, resources.GetString("dtpCustomDate.Error"));
            this.dtpCustomDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.errorProvider1.SetIconAlignment(this.dtpCustomDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpCustomDate.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dtpCustomDate, ((int)(resources.GetObject("dtpCustomDate.IconPadding"))));
            this.dtpCustomDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpCustomDate.Name = "dtpCustomDate";
            this.dtpCustomDate.NullDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpCustomDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpCustomDate.RootElement.Alignment")));
            this.dtpCustomDate.RootElement.AngleTransform = ((System.Single)(resources.GetObject("dtpCustomDate.RootElement.AngleTransform")));
            this.dtpCustomDate.RootElement.FlipText = ((bool)(resources.GetObject("dtpCustomDate.RootElement.FlipText")));
            this.dtpCustomDate.RootElement.KeyTip = resources.GetString("dtpCustomDate.RootElement.KeyTip");
            this.dtpCustomDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpCustomDate.RootElement.Margin")));
            this.dtpCustomDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpCustomDate.RootElement.TextOrientation")));
            this.dtpCustomDate.RootElement.ToolTipText = resources.GetString("dtpCustomDate.RootElement.ToolTipText");
            this.dtpCustomDate.TabStop = false;
            this.dtpCustomDate.Value = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            //
            // enmExpirationType
            //
            resources.ApplyResources(this.enmExpirationType, "enmExpirationType");
            this.enmExpirationType.BackColor = System.Drawing.Color.Transparent;
            this.enmExpirationType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "ExpirationType", true));
            this.enmExpirationType.EnumType = POS.DataService.Services.EnumerationType.ItemExpiration;
            this.errorProvider1.SetError(this.enmExpirationType, resources.GetString("enmExpirationType.Error"));
            this.enmExpirationType.ExclusiveMode = true;
            this.enmExpirationType.GroupBoxTitle = "Typ spotreby";
            this.errorProvider1.SetIconAlignment(this.enmExpirationType, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("enmExpirationType.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.enmExpirationType, ((int)(resources.GetObject("enmExpirationType.IconPadding"))));
            this.enmExpirationType.Name = "enmExpirationType";
            this.enmExpirationType.SelectedValue = new System.Nullable<int>(0);
            //
            // contactBrowser21
            //
            resources.ApplyResources(this.contactBrowser21, "contactBrowser21");
            this.contactBrowser21.AccountService = null;
            this.contactBrowser21.ContactCategory = POS.DataService.Services.ContactCategory.ProductionPart;
            this.contactBrowser21.DataBindings.Add(new System.Windows.Forms.Binding("SelectedContactID", this.srcStockItem, "CorrectionContact_FK", true));
            this.errorProvider1.SetError(this.contactBrowser21, resources.GetString("contactBrowser21.Error"));
            this.errorProvider1.SetIconAlignment(this.contactBrowser21, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("contactBrowser21.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.contactBrowser21, ((int)(resources.GetObject("contactBrowser21.IconPadding"))));
            this.contactBrowser21.Name = "contactBrowser21";
            this.contactBrowser21.SelectedContact = null;
            this.contactBrowser21.SelectedContactID = default(global::System.Nullable<int>);
            this.contactBrowser21.ShowResetButton = false;
            //
            // radLabel23
            //
            resources.ApplyResources(this.radLabel23, "radLabel23");
            this.radLabel23.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel23, resources.GetString("radLabel23.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel23, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel23.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel23, ((int)(resources.GetObject("radLabel23.IconPadding"))));
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel23.RootElement.Alignment")));
            this.radLabel23.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel23.RootElement.AngleTransform")));
            this.radLabel23.RootElement.FlipText = ((bool)(resources.GetObject("radLabel23.RootElement.FlipText")));
            this.radLabel23.RootElement.KeyTip = resources.GetString("radLabel23.RootElement.KeyTip");
            this.radLabel23.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel23.RootElement.Margin")));
            this.radLabel23.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel23.RootElement.TextOrientation")));
            this.radLabel23.RootElement.ToolTipText = resources.GetString("radLabel23.RootElement.ToolTipText");
            //
            // radTextBox4
            //
            resources.ApplyResources(this.radTextBox4, "radTextBox4");
            this.radTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "BatchTime", true));
            this.errorProvider1.SetError(this.radTextBox4, resources.GetString("radTextBox4.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox4, ((int)(resources.GetObject("radTextBox4.IconPadding"))));
            this.radTextBox4.Name = "radTextBox4";
            this.radTextBox4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox4.RootElement.Alignment")));
            this.radTextBox4.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radTextBox4.RootElement.AngleTransform")));
            this.radTextBox4.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox4.RootElement.FlipText")));
            this.radTextBox4.RootElement.KeyTip = resources.GetString("radTextBox4.RootElement.KeyTip");
            this.radTextBox4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox4.RootElement.Margin")));
            this.radTextBox4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox4.RootElement.TextOrientation")));
            this.radTextBox4.RootElement.ToolTipText = resources.GetString("radTextBox4.RootElement.ToolTipText");
            //
            // radLabel22
            //
            resources.ApplyResources(this.radLabel22, "radLabel22");
            this.radLabel22.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel22, resources.GetString("radLabel22.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel22, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel22.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel22, ((int)(resources.GetObject("radLabel22.IconPadding"))));
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel22.RootElement.Alignment")));
            this.radLabel22.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel22.RootElement.AngleTransform")));
            this.radLabel22.RootElement.FlipText = ((bool)(resources.GetObject("radLabel22.RootElement.FlipText")));
            this.radLabel22.RootElement.KeyTip = resources.GetString("radLabel22.RootElement.KeyTip");
            this.radLabel22.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel22.RootElement.Margin")));
            this.radLabel22.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel22.RootElement.TextOrientation")));
            this.radLabel22.RootElement.ToolTipText = resources.GetString("radLabel22.RootElement.ToolTipText");
            //
            // radLabel21
            //
            resources.ApplyResources(this.radLabel21, "radLabel21");
            this.radLabel21.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel21, resources.GetString("radLabel21.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel21, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel21.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel21, ((int)(resources.GetObject("radLabel21.IconPadding"))));
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel21.RootElement.Alignment")));
            this.radLabel21.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel21.RootElement.AngleTransform")));
            this.radLabel21.RootElement.FlipText = ((bool)(resources.GetObject("radLabel21.RootElement.FlipText")));
            this.radLabel21.RootElement.KeyTip = resources.GetString("radLabel21.RootElement.KeyTip");
            this.radLabel21.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel21.RootElement.Margin")));
            this.radLabel21.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel21.RootElement.TextOrientation")));
            this.radLabel21.RootElement.ToolTipText = resources.GetString("radLabel21.RootElement.ToolTipText");
            //
            // lblBatchQuantity
            //
            resources.ApplyResources(this.lblBatchQuantity, "lblBatchQuantity");
            this.lblBatchQuantity.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.lblBatchQuantity, resources.GetString("lblBatchQuantity.Error"));
            this.errorProvider1.SetIconAlignment(this.lblBatchQuantity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblBatchQuantity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblBatchQuantity, ((int)(resources.GetObject("lblBatchQuantity.IconPadding"))));
            this.lblBatchQuantity.Name = "lblBatchQuantity";
            this.lblBatchQuantity.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblBatchQuantity.RootElement.Alignment")));
            this.lblBatchQuantity.RootElement.AngleTransform = ((System.Single)(resources.GetObject("lblBatchQuantity.RootElement.AngleTransform")));
            this.lblBatchQuantity.RootElement.FlipText = ((bool)(resources.GetObject("lblBatchQuantity.RootElement.FlipText")));
            this.lblBatchQuantity.RootElement.KeyTip = resources.GetString("lblBatchQuantity.RootElement.KeyTip");
            this.lblBatchQuantity.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblBatchQuantity.RootElement.Margin")));
            this.lblBatchQuantity.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblBatchQuantity.RootElement.TextOrientation")));
            this.lblBatchQuantity.RootElement.ToolTipText = resources.GetString("lblBatchQuantity.RootElement.ToolTipText");
            //
            // radLabel10
            //
            resources.ApplyResources(this.radLabel10, "radLabel10");
            this.radLabel10.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel10, resources.GetString("radLabel10.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel10.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel10, ((int)(resources.GetObject("radLabel10.IconPadding"))));
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel10.RootElement.Alignment")));
            this.radLabel10.RootElement.AngleTransform = ((System.Single)(resources.GetObject("radLabel10.RootElement.AngleTransform")));
            this.radLabel10.RootElement.FlipText = ((bool)(resources.GetObject("radLabel10.RootElement.FlipText")));
            this.radLabel10.RootElement.KeyTip = resources.GetString("radLabel10.RootElement.KeyTip");
            this.radLabel10.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel10.RootElement.Margin")));
            this.radLabel10.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel10.RootElement.TextOrientation")));
            this.radLabel10.RootElement.ToolTipText = resources.GetString("radLabel10.RootElement.ToolTipText");
            //
            // pgvAllergens
            //
            resources.ApplyResources(this.pgvAllergens, "pgvAllergens");
            this.pgvAllergens.Controls.Add(this.enmPayment);
            this.errorProvider1.SetError(this.pgvAllergens, resources.GetString("pgvAllergens.Error"));
            this.errorProvider1.SetIconAlignment(this.pgvAllergens, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pgvAllergens.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pgvAllergens, ((int)(resources.GetObject("pgvAllergens.IconPadding"))));
            this.pgvAllergens.ItemSize = new System.Drawing.SizeF(140F, 28F);
            this.pgvAllergens.Name = "pgvAllergens";
            //
            // enmPayment
            //
            resources.ApplyResources(this.enmPayment, "enmPayment");
            this.enmPayment.BackColor = System.Drawing.Color.Transparent;
            this.enmPayment.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "Allergens", true));
            this.enmPayment.EnumType = POS.DataService.Services.EnumerationType.AllergenType;
            this.errorProvider1.SetError(this.enmPayment, resources.GetString("enmPayment.Error"));
            this.enmPayment.ExclusiveMode = false;
            this.enmPayment.GroupBoxTitle = "Alergeny";
            this.errorProvider1.SetIconAlignment(this.enmPayment, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("enmPayment.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.enmPayment, ((int)(resources.GetObject("enmPayment.IconPadding"))));
            this.enmPayment.Name = "enmPayment";
            this.enmPayment.SelectedValue = new System.Nullable<int>(0);
            //
            // pgvSteps
            //
            resources.ApplyResources(this.pgvSteps, "pgvSteps");
            this.pgvSteps.Controls.Add(this.chkHideNonselected);
            this.pgvSteps.Controls.Add(this.grdStepValues);
            this.errorProvider1.SetError(this.pgvSteps, resources.GetString("pgvSteps.Error"));
            this.errorProvider1.SetIconAlignment(this.pgvSteps, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pgvSteps.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pgvSteps, ((int)(resources.GetObject("pgvSteps.IconPadding"))));
            this.pgvSteps.ItemSize = new System.Drawing.SizeF(140F, 28F);
            this.pgvSteps.Name = "pgvSteps";
            //
            // pgvDepartments
            //
            resources.ApplyResources(this.pgvDepartments, "pgvDepartments");
            this.pgvDepartments.Controls.Add(this.lstDepartmentVisibility);
            this.pgvDepartments.Controls.Add(this.label1);
            this.errorProvider1.SetError(this.pgvDepartments, resources.GetString("pgvDepartments.Error"));
            this.errorProvider1.SetIconAlignment(this.pgvDepartments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pgvDepartments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pgvDepartments, ((int)(resources.GetObject("pgvDepartments.IconPadding"))));
            this.pgvDepartments.ItemSize = new System.Drawing.SizeF(140F, 28F);
            this.pgvDepartments.Name = "pgvDepartments";
            //
            // lstDepartmentVisibility
            //
            resources.ApplyResources(this.lstDepartmentVisibility, "lstDepartmentVisibility");
            this.errorProvider1.SetError(this.lstDepartmentVisibility, resources.GetString("lstDepartmentVisibility.Error"));
            this.errorProvider1.SetIconAlignment(this.lstDepartmentVisibility, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lstDepartmentVisibility.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lstDepartmentVisibility, ((int)(resources.GetObject("lstDepartmentVisibility.IconPadding"))));
            this.lstDepartmentVisibility.Name = "lstDepartmentVisibility";
            this.lstDepartmentVisibility.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lstDepartmentVisibility.RootElement.Alignment")));
            this.lstDepartmentVisibility.RootElement.AngleTransform = ((System.Single)(resources.GetObject("lstDepartmentVisibility.RootElement.AngleTransform")));
            this.lstDepartmentVisibility.RootElement.FlipText = ((bool)(resources.GetObject("lstDepartmentVisibility.RootElement.FlipText")));
            this.lstDepartmentVisibility.RootElement.KeyTip = resources.GetString("lstDepartmentVisibility.RootElement.KeyTip");
            this.lstDepartmentVisibility.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lstDepartmentVisibility.RootElement.Margin")));
            this.lstDepartmentVisibility.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lstDepartmentVisibility.RootElement.TextOrientation")));
            this.lstDepartmentVisibility.RootElement.ToolTipText = resources.GetString("lstDepartmentVisibility.RootElement.ToolTipText");
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.errorProvider1.SetError(this.label1, resources.GetString("label1.Error"));
            this.errorProvider1.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            //
            // pgvVolumes
            //
            resources.ApplyResources(this.pgvVolumes, "pgvVolumes");
            this.pgvVolumes.Controls.Add(this.grdVolumes);
            this.errorProvider1.SetError(this.pgvVolumes, resources.GetString("pgvVolumes.Error"));
            this.errorProvider1.SetIconAlignment(this.pgvVolumes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pgvVolumes.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pgvVolumes, ((int)(resources.GetObject("pgvVolumes.IconPadding"))));
            this.pgvVolumes.ItemSize = new System.Drawing.SizeF(140F, 28F);
            this.pgvVolumes.Name = "pgvVolumes";
            //
            // grdVolumes
            //
            resources.ApplyResources(this.grdVolumes, "grdVolumes");
            this.errorProvider1.SetError(this.grdVolumes, resources.GetString("grdVolumes.Error"));
            this.errorProvider1.SetIconAlignment(this.grdVolumes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grdVolumes.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.grdVolumes, ((int)(resources.GetObject("grdVolumes.IconPadding"))));
            this.grdVolumes.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdVolumes.MasterTemplate.AllowColumnReorder = false;
            this.grdVolumes.MasterTemplate.Caption = resources.GetString("grdVolumes.MasterTemplate.Caption");
            this.grdVolumes.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdVolumes.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdVolumes.Name = "grdVolumes";
            this.grdVolumes.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdVolumes.RootElement.Alignment")));
            this.grdVolumes.RootElement.AngleTransform = ((System.Single)(resources.GetObject("grdVolumes.RootElement.AngleTransform")));
            this.grdVolumes.RootElement.FlipText = ((bool)(resources.GetObject("grdVolumes.RootElement.FlipText")));
            this.grdVolumes.RootElement.KeyTip = resources.GetString("grdVolumes.RootElement.KeyTip");
            this.grdVolumes.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdVolumes.RootElement.Margin")));
            this.grdVolumes.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdVolumes.RootElement.TextOrientation")));
            this.grdVolumes.RootElement.ToolTipText = resources.GetString("grdVolumes.RootElement.ToolTipText");
            this.grdVolumes.ShowNoDataText = false;
            //
            // cmdCancel
            //
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.errorProvider1.SetError(this.cmdCancel, resources.GetString("cmdCancel.Error"));
            this.errorProvider1.SetIconAlignment(this.cmdCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdCancel.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdCancel, ((int)(resources.GetObject("cmdCancel.IconPadding"))));
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((System.Single)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.KeyTip = resources.GetString("cmdCancel.RootElement.KeyTip");
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            this.cmdCancel.RootElement.ToolTipText = resources.GetString("cmdCancel.RootElement.ToolTipText");
            //
            // cmdOK
            //
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.errorProvider1.SetError(this.cmdOK, resources.GetString("cmdOK.Error"));
            this.errorProvider1.SetIconAlignment(this.cmdOK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdOK.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdOK, ((int)(resources.GetObject("cmdOK.IconPadding"))));
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((System.Single)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.KeyTip = resources.GetString("cmdOK.RootElement.KeyTip");
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.RootElement.ToolTipText = resources.GetString("cmdOK.RootElement.ToolTipText");
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            //
            // radMenuHeaderItem1
            //
            resources.ApplyResources(this.radMenuHeaderItem1, "radMenuHeaderItem1");
            this.radMenuHeaderItem1.AnimationEnabled = false;
            this.radMenuHeaderItem1.AnimationFrames = 1;
            this.radMenuHeaderItem1.AnimationType = Telerik.WinControls.UI.PopupAnimationTypes.None;
            this.radMenuHeaderItem1.DropDownAnimationDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radMenuHeaderItem1.DropShadow = true;
            this.radMenuHeaderItem1.EasingType = Telerik.WinControls.RadEasingType.InQuad;
            this.radMenuHeaderItem1.EnableAeroEffects = false;
            this.errorProvider1.SetError(this.radMenuHeaderItem1, resources.GetString("radMenuHeaderItem1.Error"));
            this.radMenuHeaderItem1.FadeAnimationFrames = 10;
        }
    }
}
