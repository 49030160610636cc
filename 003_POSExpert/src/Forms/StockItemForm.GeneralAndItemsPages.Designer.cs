using POS.Expert.Properties;

namespace POS.Expert.Forms
{
    public partial class StockItemForm
    {
        /// <summary>
        /// Layout and text load from StockItemForm resources; every cast key must exist with that
        /// type.
        /// </summary>
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemForm));
            ((Telerik.WinControls.UI.LightVisualElement)(((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))))).ShowHorizontalLine = false;
            ((Telerik.WinControls.RadItem)(((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))))).UseDefaultDisabledPaint = true;
            ((Telerik.WinControls.RadElement)(((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            resources.ApplyResources(this.pgvGeneral, "pgvGeneral");
            this.pgvGeneral.Controls.Add(this.cmdLoadPhoto);
            this.pgvGeneral.Controls.Add(this.cmdRemovePhoto);
            this.pgvGeneral.Controls.Add(this.radLabel17);
            this.pgvGeneral.Controls.Add(this.pictureBox1);
            this.pgvGeneral.Controls.Add(this.radGroupBox4);
            this.pgvGeneral.Controls.Add(this.radGroupBox1);
            this.pgvGeneral.Controls.Add(this.radGroupBox3);
            this.errorProvider1.SetError(this.pgvGeneral, resources.GetString("pgvGeneral.Error"));
            this.errorProvider1.SetIconAlignment(this.pgvGeneral, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pgvGeneral.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pgvGeneral, ((int)(resources.GetObject("pgvGeneral.IconPadding"))));
            this.pgvGeneral.ItemSize = new System.Drawing.SizeF(140F, 28F);
            this.pgvGeneral.Name = "pgvGeneral";
            // 
            // cmdLoadPhoto
            // 
            resources.ApplyResources(this.cmdLoadPhoto, "cmdLoadPhoto");
            this.errorProvider1.SetError(this.cmdLoadPhoto, resources.GetString("cmdLoadPhoto.Error"));
            this.errorProvider1.SetIconAlignment(this.cmdLoadPhoto, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdLoadPhoto.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdLoadPhoto, ((int)(resources.GetObject("cmdLoadPhoto.IconPadding"))));
            this.cmdLoadPhoto.Image = global::POS.Expert.Properties.Resources.General_NewRecord2;
            this.cmdLoadPhoto.Name = "cmdLoadPhoto";
            // 
            // 
            // 
            this.cmdLoadPhoto.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdLoadPhoto.RootElement.Alignment")));
            this.cmdLoadPhoto.RootElement.AngleTransform = ((float)(resources.GetObject("cmdLoadPhoto.RootElement.AngleTransform")));
            this.cmdLoadPhoto.RootElement.FlipText = ((bool)(resources.GetObject("cmdLoadPhoto.RootElement.FlipText")));
            this.cmdLoadPhoto.RootElement.KeyTip = resources.GetString("cmdLoadPhoto.RootElement.KeyTip");
            this.cmdLoadPhoto.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdLoadPhoto.RootElement.Margin")));
            this.cmdLoadPhoto.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdLoadPhoto.RootElement.TextOrientation")));
            this.cmdLoadPhoto.RootElement.ToolTipText = resources.GetString("cmdLoadPhoto.RootElement.ToolTipText");
            this.cmdLoadPhoto.Click += new System.EventHandler(this.cmdLoadPhoto_Click);
            // 
            // cmdRemovePhoto
            // 
            resources.ApplyResources(this.cmdRemovePhoto, "cmdRemovePhoto");
            this.errorProvider1.SetError(this.cmdRemovePhoto, resources.GetString("cmdRemovePhoto.Error"));
            this.errorProvider1.SetIconAlignment(this.cmdRemovePhoto, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdRemovePhoto.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdRemovePhoto, ((int)(resources.GetObject("cmdRemovePhoto.IconPadding"))));
            this.cmdRemovePhoto.Image = global::POS.Expert.Properties.Resources.General_DeleteRecord;
            this.cmdRemovePhoto.Name = "cmdRemovePhoto";
            // 
            // 
            // 
            this.cmdRemovePhoto.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdRemovePhoto.RootElement.Alignment")));
            this.cmdRemovePhoto.RootElement.AngleTransform = ((float)(resources.GetObject("cmdRemovePhoto.RootElement.AngleTransform")));
            this.cmdRemovePhoto.RootElement.FlipText = ((bool)(resources.GetObject("cmdRemovePhoto.RootElement.FlipText")));
            this.cmdRemovePhoto.RootElement.KeyTip = resources.GetString("cmdRemovePhoto.RootElement.KeyTip");
            this.cmdRemovePhoto.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdRemovePhoto.RootElement.Margin")));
            this.cmdRemovePhoto.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdRemovePhoto.RootElement.TextOrientation")));
            this.cmdRemovePhoto.RootElement.ToolTipText = resources.GetString("cmdRemovePhoto.RootElement.ToolTipText");
            this.cmdRemovePhoto.Click += new System.EventHandler(this.cmdRemovePhoto_Click);
            // 
            // radLabel17
            // 
            resources.ApplyResources(this.radLabel17, "radLabel17");
            this.radLabel17.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel17, resources.GetString("radLabel17.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel17, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel17.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel17, ((int)(resources.GetObject("radLabel17.IconPadding"))));
            this.radLabel17.Name = "radLabel17";
            // 
            // 
            // 
            this.radLabel17.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel17.RootElement.Alignment")));
            this.radLabel17.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel17.RootElement.AngleTransform")));
            this.radLabel17.RootElement.FlipText = ((bool)(resources.GetObject("radLabel17.RootElement.FlipText")));
            this.radLabel17.RootElement.KeyTip = resources.GetString("radLabel17.RootElement.KeyTip");
            this.radLabel17.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel17.RootElement.Margin")));
            this.radLabel17.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel17.RootElement.TextOrientation")));
            this.radLabel17.RootElement.ToolTipText = resources.GetString("radLabel17.RootElement.ToolTipText");
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.srcPhoto, "Photo", true));
            this.errorProvider1.SetError(this.pictureBox1, resources.GetString("pictureBox1.Error"));
            this.errorProvider1.SetIconAlignment(this.pictureBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pictureBox1, ((int)(resources.GetObject("pictureBox1.IconPadding"))));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // srcPhoto
            // 
            this.srcPhoto.DataSource = typeof(DataService.Model.StockItemImage);
            // 
            // radGroupBox4
            // 
            resources.ApplyResources(this.radGroupBox4, "radGroupBox4");
            this.radGroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox4.Controls.Add(this.radCheckBox1);
            this.radGroupBox4.Controls.Add(this.chkInInventoryCheck);
            this.radGroupBox4.Controls.Add(this.radLabel26);
            this.radGroupBox4.Controls.Add(this.radTextBox6);
            this.radGroupBox4.Controls.Add(this.radLabel20);
            this.radGroupBox4.Controls.Add(this.radColorBox1);
            this.radGroupBox4.Controls.Add(this.chkTopMenu);
            this.radGroupBox4.Controls.Add(this.txtPackQuantity);
            this.radGroupBox4.Controls.Add(this.radLabel11);
            this.radGroupBox4.Controls.Add(this.pnlUnitDetails);
            this.radGroupBox4.Controls.Add(this.cboCountry);
            this.radGroupBox4.Controls.Add(this.radLabel25);
            this.radGroupBox4.Controls.Add(this.pnlSpecificItems);
            this.radGroupBox4.Controls.Add(this.radLabel14);
            this.radGroupBox4.Controls.Add(this.chkWeighted);
            this.radGroupBox4.Controls.Add(this.txtNote);
            this.radGroupBox4.Controls.Add(this.radLabel15);
            this.radGroupBox4.Controls.Add(this.txtLimit);
            this.errorProvider1.SetError(this.radGroupBox4, resources.GetString("radGroupBox4.Error"));
            this.errorProvider1.SetIconAlignment(this.radGroupBox4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radGroupBox4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radGroupBox4, ((int)(resources.GetObject("radGroupBox4.IconPadding"))));
            this.radGroupBox4.Name = "radGroupBox4";
            // 
            // 
            // 
            this.radGroupBox4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox4.RootElement.Alignment")));
            this.radGroupBox4.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox4.RootElement.AngleTransform")));
            this.radGroupBox4.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox4.RootElement.FlipText")));
            this.radGroupBox4.RootElement.KeyTip = resources.GetString("radGroupBox4.RootElement.KeyTip");
            this.radGroupBox4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox4.RootElement.Margin")));
            this.radGroupBox4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox4.RootElement.TextOrientation")));
            this.radGroupBox4.RootElement.ToolTipText = resources.GetString("radGroupBox4.RootElement.ToolTipText");
            // 
            // radCheckBox1
            // 
            resources.ApplyResources(this.radCheckBox1, "radCheckBox1");
            this.radCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.radCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "NoDiscount", true));
            this.errorProvider1.SetError(this.radCheckBox1, resources.GetString("radCheckBox1.Error"));
            this.errorProvider1.SetIconAlignment(this.radCheckBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radCheckBox1, ((int)(resources.GetObject("radCheckBox1.IconPadding"))));
            this.radCheckBox1.Name = "radCheckBox1";
            // 
            // 
            // 
            this.radCheckBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox1.RootElement.Alignment")));
            this.radCheckBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox1.RootElement.AngleTransform")));
            this.radCheckBox1.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox1.RootElement.FlipText")));
            this.radCheckBox1.RootElement.KeyTip = resources.GetString("radCheckBox1.RootElement.KeyTip");
            this.radCheckBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox1.RootElement.Margin")));
            this.radCheckBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox1.RootElement.TextOrientation")));
            this.radCheckBox1.RootElement.ToolTipText = resources.GetString("radCheckBox1.RootElement.ToolTipText");
            // 
            // chkInInventoryCheck
            // 
            resources.ApplyResources(this.chkInInventoryCheck, "chkInInventoryCheck");
            this.chkInInventoryCheck.BackColor = System.Drawing.Color.Transparent;
            this.chkInInventoryCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "InInventoryCheck", true));
            this.errorProvider1.SetError(this.chkInInventoryCheck, resources.GetString("chkInInventoryCheck.Error"));
            this.errorProvider1.SetIconAlignment(this.chkInInventoryCheck, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkInInventoryCheck.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkInInventoryCheck, ((int)(resources.GetObject("chkInInventoryCheck.IconPadding"))));
            this.chkInInventoryCheck.Name = "chkInInventoryCheck";
            // 
            // 
            // 
            this.chkInInventoryCheck.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkInInventoryCheck.RootElement.Alignment")));
            this.chkInInventoryCheck.RootElement.AngleTransform = ((float)(resources.GetObject("chkInInventoryCheck.RootElement.AngleTransform")));
            this.chkInInventoryCheck.RootElement.FlipText = ((bool)(resources.GetObject("chkInInventoryCheck.RootElement.FlipText")));
            this.chkInInventoryCheck.RootElement.KeyTip = resources.GetString("chkInInventoryCheck.RootElement.KeyTip");
            this.chkInInventoryCheck.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkInInventoryCheck.RootElement.Margin")));
            this.chkInInventoryCheck.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkInInventoryCheck.RootElement.TextOrientation")));
            this.chkInInventoryCheck.RootElement.ToolTipText = resources.GetString("chkInInventoryCheck.RootElement.ToolTipText");
            // 
            // radLabel26
            // 
            resources.ApplyResources(this.radLabel26, "radLabel26");
            this.radLabel26.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel26, resources.GetString("radLabel26.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel26, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel26.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel26, ((int)(resources.GetObject("radLabel26.IconPadding"))));
            this.radLabel26.Name = "radLabel26";
            // 
            // 
            // 
            this.radLabel26.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel26.RootElement.Alignment")));
            this.radLabel26.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel26.RootElement.AngleTransform")));
            this.radLabel26.RootElement.FlipText = ((bool)(resources.GetObject("radLabel26.RootElement.FlipText")));
            this.radLabel26.RootElement.KeyTip = resources.GetString("radLabel26.RootElement.KeyTip");
            this.radLabel26.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel26.RootElement.Margin")));
            this.radLabel26.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel26.RootElement.TextOrientation")));
            this.radLabel26.RootElement.ToolTipText = resources.GetString("radLabel26.RootElement.ToolTipText");
            // 
            // radLabel20
            // 
            resources.ApplyResources(this.radLabel20, "radLabel20");
            this.radLabel20.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel20, resources.GetString("radLabel20.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel20, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel20.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel20, ((int)(resources.GetObject("radLabel20.IconPadding"))));
            this.radLabel20.Name = "radLabel20";
            // 
            // 
            // 
            this.radLabel20.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel20.RootElement.Alignment")));
            this.radLabel20.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel20.RootElement.AngleTransform")));
            this.radLabel20.RootElement.FlipText = ((bool)(resources.GetObject("radLabel20.RootElement.FlipText")));
            this.radLabel20.RootElement.KeyTip = resources.GetString("radLabel20.RootElement.KeyTip");
            this.radLabel20.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel20.RootElement.Margin")));
            this.radLabel20.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel20.RootElement.TextOrientation")));
            this.radLabel20.RootElement.ToolTipText = resources.GetString("radLabel20.RootElement.ToolTipText");
            // 
            // radColorBox1
            // 
            resources.ApplyResources(this.radColorBox1, "radColorBox1");
            this.radColorBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedArgbColor", this.srcStockItem, "ButtonColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProvider1.SetError(this.radColorBox1, resources.GetString("radColorBox1.Error"));
            this.errorProvider1.SetIconAlignment(this.radColorBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radColorBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radColorBox1, ((int)(resources.GetObject("radColorBox1.IconPadding"))));
            this.radColorBox1.Name = "radColorBox1";
            // 
            // 
            // 
            this.radColorBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radColorBox1.RootElement.Alignment")));
            this.radColorBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radColorBox1.RootElement.AngleTransform")));
            this.radColorBox1.RootElement.FlipText = ((bool)(resources.GetObject("radColorBox1.RootElement.FlipText")));
            this.radColorBox1.RootElement.KeyTip = resources.GetString("radColorBox1.RootElement.KeyTip");
            this.radColorBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radColorBox1.RootElement.Margin")));
            this.radColorBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radColorBox1.RootElement.TextOrientation")));
            this.radColorBox1.RootElement.ToolTipText = resources.GetString("radColorBox1.RootElement.ToolTipText");
            this.radColorBox1.SelectedArgbColor = null;
            this.radColorBox1.Value = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // chkTopMenu
            // 
            resources.ApplyResources(this.chkTopMenu, "chkTopMenu");
            this.chkTopMenu.BackColor = System.Drawing.Color.Transparent;
            this.chkTopMenu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "InTopMenu", true));
            this.errorProvider1.SetError(this.chkTopMenu, resources.GetString("chkTopMenu.Error"));
            this.errorProvider1.SetIconAlignment(this.chkTopMenu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkTopMenu.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkTopMenu, ((int)(resources.GetObject("chkTopMenu.IconPadding"))));
            this.chkTopMenu.Name = "chkTopMenu";
            // 
            // 
            // 
            this.chkTopMenu.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkTopMenu.RootElement.Alignment")));
            this.chkTopMenu.RootElement.AngleTransform = ((float)(resources.GetObject("chkTopMenu.RootElement.AngleTransform")));
            this.chkTopMenu.RootElement.FlipText = ((bool)(resources.GetObject("chkTopMenu.RootElement.FlipText")));
            this.chkTopMenu.RootElement.KeyTip = resources.GetString("chkTopMenu.RootElement.KeyTip");
            this.chkTopMenu.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkTopMenu.RootElement.Margin")));
            this.chkTopMenu.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkTopMenu.RootElement.TextOrientation")));
            this.chkTopMenu.RootElement.ToolTipText = resources.GetString("chkTopMenu.RootElement.ToolTipText");
            // 
            // radLabel11
            // 
            resources.ApplyResources(this.radLabel11, "radLabel11");
            this.radLabel11.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel11, resources.GetString("radLabel11.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel11.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel11, ((int)(resources.GetObject("radLabel11.IconPadding"))));
            this.radLabel11.Name = "radLabel11";
            // 
            // 
            // 
            this.radLabel11.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel11.RootElement.Alignment")));
            this.radLabel11.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel11.RootElement.AngleTransform")));
            this.radLabel11.RootElement.FlipText = ((bool)(resources.GetObject("radLabel11.RootElement.FlipText")));
            this.radLabel11.RootElement.KeyTip = resources.GetString("radLabel11.RootElement.KeyTip");
            this.radLabel11.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel11.RootElement.Margin")));
            this.radLabel11.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel11.RootElement.TextOrientation")));
            this.radLabel11.RootElement.ToolTipText = resources.GetString("radLabel11.RootElement.ToolTipText");
            // 
            // pnlUnitDetails
            // 
            resources.ApplyResources(this.pnlUnitDetails, "pnlUnitDetails");
            this.pnlUnitDetails.Controls.Add(this.cboContentUnit);
            this.pnlUnitDetails.Controls.Add(this.radTextBox3);
            this.pnlUnitDetails.Controls.Add(this.radLabel13);
            this.pnlUnitDetails.Controls.Add(this.radLabel12);
            this.errorProvider1.SetError(this.pnlUnitDetails, resources.GetString("pnlUnitDetails.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlUnitDetails, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlUnitDetails.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlUnitDetails, ((int)(resources.GetObject("pnlUnitDetails.IconPadding"))));
            this.pnlUnitDetails.Name = "pnlUnitDetails";
            // 
            // radLabel13
            // 
            resources.ApplyResources(this.radLabel13, "radLabel13");
            this.radLabel13.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel13, resources.GetString("radLabel13.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel13.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel13, ((int)(resources.GetObject("radLabel13.IconPadding"))));
            this.radLabel13.Name = "radLabel13";
            // 
            // 
            // 
            this.radLabel13.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel13.RootElement.Alignment")));
            this.radLabel13.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel13.RootElement.AngleTransform")));
            this.radLabel13.RootElement.FlipText = ((bool)(resources.GetObject("radLabel13.RootElement.FlipText")));
            this.radLabel13.RootElement.KeyTip = resources.GetString("radLabel13.RootElement.KeyTip");
            this.radLabel13.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel13.RootElement.Margin")));
            this.radLabel13.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel13.RootElement.TextOrientation")));
            this.radLabel13.RootElement.ToolTipText = resources.GetString("radLabel13.RootElement.ToolTipText");
            // 
            // radLabel12
            // 
            resources.ApplyResources(this.radLabel12, "radLabel12");
            this.radLabel12.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel12, resources.GetString("radLabel12.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel12.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel12, ((int)(resources.GetObject("radLabel12.IconPadding"))));
            this.radLabel12.Name = "radLabel12";
            // 
            // 
            // 
            this.radLabel12.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel12.RootElement.Alignment")));
            this.radLabel12.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel12.RootElement.AngleTransform")));
            this.radLabel12.RootElement.FlipText = ((bool)(resources.GetObject("radLabel12.RootElement.FlipText")));
            this.radLabel12.RootElement.KeyTip = resources.GetString("radLabel12.RootElement.KeyTip");
            this.radLabel12.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel12.RootElement.Margin")));
            this.radLabel12.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel12.RootElement.TextOrientation")));
            this.radLabel12.RootElement.ToolTipText = resources.GetString("radLabel12.RootElement.ToolTipText");
            // 
            // cboCountry
            // 
            resources.ApplyResources(this.cboCountry, "cboCountry");
            this.cboCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCountry.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "OriginCountry", true));
            this.cboCountry.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboCountry, resources.GetString("cboCountry.Error"));
            this.errorProvider1.SetIconAlignment(this.cboCountry, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboCountry.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboCountry, ((int)(resources.GetObject("cboCountry.IconPadding"))));
            this.cboCountry.Name = "cboCountry";
            // 
            // 
            // 
            this.cboCountry.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboCountry.RootElement.Alignment")));
            this.cboCountry.RootElement.AngleTransform = ((float)(resources.GetObject("cboCountry.RootElement.AngleTransform")));
            this.cboCountry.RootElement.FlipText = ((bool)(resources.GetObject("cboCountry.RootElement.FlipText")));
            this.cboCountry.RootElement.KeyTip = resources.GetString("cboCountry.RootElement.KeyTip");
            this.cboCountry.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboCountry.RootElement.Margin")));
            this.cboCountry.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboCountry.RootElement.TextOrientation")));
            this.cboCountry.RootElement.ToolTipText = resources.GetString("cboCountry.RootElement.ToolTipText");
            // 
            // radLabel25
            // 
            resources.ApplyResources(this.radLabel25, "radLabel25");
            this.radLabel25.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel25, resources.GetString("radLabel25.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel25, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel25.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel25, ((int)(resources.GetObject("radLabel25.IconPadding"))));
            this.radLabel25.Name = "radLabel25";
            // 
            // 
            // 
            this.radLabel25.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel25.RootElement.Alignment")));
            this.radLabel25.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel25.RootElement.AngleTransform")));
            this.radLabel25.RootElement.FlipText = ((bool)(resources.GetObject("radLabel25.RootElement.FlipText")));
            this.radLabel25.RootElement.KeyTip = resources.GetString("radLabel25.RootElement.KeyTip");
            this.radLabel25.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel25.RootElement.Margin")));
            this.radLabel25.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel25.RootElement.TextOrientation")));
            this.radLabel25.RootElement.ToolTipText = resources.GetString("radLabel25.RootElement.ToolTipText");
            // 
            // pnlSpecificItems
            // 
            resources.ApplyResources(this.pnlSpecificItems, "pnlSpecificItems");
            this.pnlSpecificItems.BackColor = System.Drawing.Color.Transparent;
            this.pnlSpecificItems.Controls.Add(this.txtCasePrice);
            this.pnlSpecificItems.Controls.Add(this.chkUnspecifiedItem);
            this.pnlSpecificItems.Controls.Add(this.chkReturnable);
            this.pnlSpecificItems.Controls.Add(this.cboCaseVat);
            this.pnlSpecificItems.Controls.Add(this.chkIsCase);
            this.pnlSpecificItems.Controls.Add(this.radLabel16);
            this.pnlSpecificItems.Controls.Add(this.radLabel19);
            this.errorProvider1.SetError(this.pnlSpecificItems, resources.GetString("pnlSpecificItems.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlSpecificItems, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlSpecificItems.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlSpecificItems, ((int)(resources.GetObject("pnlSpecificItems.IconPadding"))));
            this.pnlSpecificItems.Name = "pnlSpecificItems";
            // 
            // chkUnspecifiedItem
            // 
            resources.ApplyResources(this.chkUnspecifiedItem, "chkUnspecifiedItem");
            this.chkUnspecifiedItem.BackColor = System.Drawing.Color.Transparent;
            this.chkUnspecifiedItem.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "UnspecifiedItem", true));
            this.errorProvider1.SetError(this.chkUnspecifiedItem, resources.GetString("chkUnspecifiedItem.Error"));
            this.errorProvider1.SetIconAlignment(this.chkUnspecifiedItem, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkUnspecifiedItem.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkUnspecifiedItem, ((int)(resources.GetObject("chkUnspecifiedItem.IconPadding"))));
            this.chkUnspecifiedItem.Name = "chkUnspecifiedItem";
            // 
            // 
            // 
            this.chkUnspecifiedItem.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkUnspecifiedItem.RootElement.Alignment")));
            this.chkUnspecifiedItem.RootElement.AngleTransform = ((float)(resources.GetObject("chkUnspecifiedItem.RootElement.AngleTransform")));
            this.chkUnspecifiedItem.RootElement.FlipText = ((bool)(resources.GetObject("chkUnspecifiedItem.RootElement.FlipText")));
            this.chkUnspecifiedItem.RootElement.KeyTip = resources.GetString("chkUnspecifiedItem.RootElement.KeyTip");
            this.chkUnspecifiedItem.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkUnspecifiedItem.RootElement.Margin")));
            this.chkUnspecifiedItem.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkUnspecifiedItem.RootElement.TextOrientation")));
            this.chkUnspecifiedItem.RootElement.ToolTipText = resources.GetString("chkUnspecifiedItem.RootElement.ToolTipText");
            // 
            // chkReturnable
            // 
            resources.ApplyResources(this.chkReturnable, "chkReturnable");
            this.chkReturnable.BackColor = System.Drawing.Color.Transparent;
            this.chkReturnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "Returnable", true));
            this.errorProvider1.SetError(this.chkReturnable, resources.GetString("chkReturnable.Error"));
            this.errorProvider1.SetIconAlignment(this.chkReturnable, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkReturnable.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkReturnable, ((int)(resources.GetObject("chkReturnable.IconPadding"))));
            this.chkReturnable.Name = "chkReturnable";
            // 
            // 
            // 
            this.chkReturnable.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkReturnable.RootElement.Alignment")));
            this.chkReturnable.RootElement.AngleTransform = ((float)(resources.GetObject("chkReturnable.RootElement.AngleTransform")));
            this.chkReturnable.RootElement.FlipText = ((bool)(resources.GetObject("chkReturnable.RootElement.FlipText")));
            this.chkReturnable.RootElement.KeyTip = resources.GetString("chkReturnable.RootElement.KeyTip");
            this.chkReturnable.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkReturnable.RootElement.Margin")));
            this.chkReturnable.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkReturnable.RootElement.TextOrientation")));
            this.chkReturnable.RootElement.ToolTipText = resources.GetString("chkReturnable.RootElement.ToolTipText");
            // 
            // chkIsCase
            // 
            resources.ApplyResources(this.chkIsCase, "chkIsCase");
            this.chkIsCase.BackColor = System.Drawing.Color.Transparent;
            this.chkIsCase.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "HasCase", true));
            this.errorProvider1.SetError(this.chkIsCase, resources.GetString("chkIsCase.Error"));
            this.errorProvider1.SetIconAlignment(this.chkIsCase, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkIsCase.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkIsCase, ((int)(resources.GetObject("chkIsCase.IconPadding"))));
            this.chkIsCase.Name = "chkIsCase";
            // 
            // 
            // 
            this.chkIsCase.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkIsCase.RootElement.Alignment")));
            this.chkIsCase.RootElement.AngleTransform = ((float)(resources.GetObject("chkIsCase.RootElement.AngleTransform")));
            this.chkIsCase.RootElement.FlipText = ((bool)(resources.GetObject("chkIsCase.RootElement.FlipText")));
            this.chkIsCase.RootElement.KeyTip = resources.GetString("chkIsCase.RootElement.KeyTip");
            this.chkIsCase.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkIsCase.RootElement.Margin")));
            this.chkIsCase.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkIsCase.RootElement.TextOrientation")));
            this.chkIsCase.RootElement.ToolTipText = resources.GetString("chkIsCase.RootElement.ToolTipText");
            // 
            // radLabel16
            // 
            resources.ApplyResources(this.radLabel16, "radLabel16");
            this.radLabel16.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel16, resources.GetString("radLabel16.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel16.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel16, ((int)(resources.GetObject("radLabel16.IconPadding"))));
            this.radLabel16.Name = "radLabel16";
            // 
            // 
            // 
            this.radLabel16.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel16.RootElement.Alignment")));
            this.radLabel16.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel16.RootElement.AngleTransform")));
            this.radLabel16.RootElement.FlipText = ((bool)(resources.GetObject("radLabel16.RootElement.FlipText")));
            this.radLabel16.RootElement.KeyTip = resources.GetString("radLabel16.RootElement.KeyTip");
            this.radLabel16.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel16.RootElement.Margin")));
            this.radLabel16.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel16.RootElement.TextOrientation")));
            this.radLabel16.RootElement.ToolTipText = resources.GetString("radLabel16.RootElement.ToolTipText");
            // 
            // radLabel19
            // 
            resources.ApplyResources(this.radLabel19, "radLabel19");
            this.radLabel19.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel19, resources.GetString("radLabel19.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel19, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel19.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel19, ((int)(resources.GetObject("radLabel19.IconPadding"))));
            this.radLabel19.Name = "radLabel19";
            // 
            // 
            // 
            this.radLabel19.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel19.RootElement.Alignment")));
            this.radLabel19.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel19.RootElement.AngleTransform")));
            this.radLabel19.RootElement.FlipText = ((bool)(resources.GetObject("radLabel19.RootElement.FlipText")));
            this.radLabel19.RootElement.KeyTip = resources.GetString("radLabel19.RootElement.KeyTip");
            this.radLabel19.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel19.RootElement.Margin")));
            this.radLabel19.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel19.RootElement.TextOrientation")));
            this.radLabel19.RootElement.ToolTipText = resources.GetString("radLabel19.RootElement.ToolTipText");
            // 
            // radLabel14
            // 
            resources.ApplyResources(this.radLabel14, "radLabel14");
            this.radLabel14.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel14, resources.GetString("radLabel14.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel14.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel14, ((int)(resources.GetObject("radLabel14.IconPadding"))));
            this.radLabel14.Name = "radLabel14";
            // 
            // 
            // 
            this.radLabel14.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel14.RootElement.Alignment")));
            this.radLabel14.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel14.RootElement.AngleTransform")));
            this.radLabel14.RootElement.FlipText = ((bool)(resources.GetObject("radLabel14.RootElement.FlipText")));
            this.radLabel14.RootElement.KeyTip = resources.GetString("radLabel14.RootElement.KeyTip");
            this.radLabel14.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel14.RootElement.Margin")));
            this.radLabel14.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel14.RootElement.TextOrientation")));
            this.radLabel14.RootElement.ToolTipText = resources.GetString("radLabel14.RootElement.ToolTipText");
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "Note", true));
            this.errorProvider1.SetError(this.txtNote, resources.GetString("txtNote.Error"));
            this.errorProvider1.SetIconAlignment(this.txtNote, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNote.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtNote, ((int)(resources.GetObject("txtNote.IconPadding"))));
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            // 
            // 
            // 
            this.txtNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtNote.RootElement.Alignment")));
            this.txtNote.RootElement.AngleTransform = ((float)(resources.GetObject("txtNote.RootElement.AngleTransform")));
            this.txtNote.RootElement.FlipText = ((bool)(resources.GetObject("txtNote.RootElement.FlipText")));
            this.txtNote.RootElement.KeyTip = resources.GetString("txtNote.RootElement.KeyTip");
            this.txtNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtNote.RootElement.Margin")));
            this.txtNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtNote.RootElement.TextOrientation")));
            this.txtNote.RootElement.ToolTipText = resources.GetString("txtNote.RootElement.ToolTipText");
            // 
            // radLabel15
            // 
            resources.ApplyResources(this.radLabel15, "radLabel15");
            this.radLabel15.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel15, resources.GetString("radLabel15.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel15.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel15, ((int)(resources.GetObject("radLabel15.IconPadding"))));
            this.radLabel15.Name = "radLabel15";
            // 
            // 
            // 
            this.radLabel15.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel15.RootElement.Alignment")));
            this.radLabel15.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel15.RootElement.AngleTransform")));
            this.radLabel15.RootElement.FlipText = ((bool)(resources.GetObject("radLabel15.RootElement.FlipText")));
            this.radLabel15.RootElement.KeyTip = resources.GetString("radLabel15.RootElement.KeyTip");
            this.radLabel15.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel15.RootElement.Margin")));
            this.radLabel15.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel15.RootElement.TextOrientation")));
            this.radLabel15.RootElement.ToolTipText = resources.GetString("radLabel15.RootElement.ToolTipText");
            // 
            // pgvItems
            // 
            resources.ApplyResources(this.pgvItems, "pgvItems");
            this.pgvItems.Controls.Add(this.txtPurchasePrice);
            this.pgvItems.Controls.Add(this.radLabel30);
            this.pgvItems.Controls.Add(this.txtProductQty);
            this.pgvItems.Controls.Add(this.radLabel24);
            this.pgvItems.Controls.Add(this.chkNoInventory);
            this.pgvItems.Controls.Add(this.cmdBrowseProduct);
            this.pgvItems.Controls.Add(this.cmdBrowse);
            this.pgvItems.Controls.Add(this.radLabel9);
            this.pgvItems.Controls.Add(this.radTextBox1);
            this.pgvItems.Controls.Add(this.grdProductItems);
            this.errorProvider1.SetError(this.pgvItems, resources.GetString("pgvItems.Error"));
            this.errorProvider1.SetIconAlignment(this.pgvItems, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pgvItems.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pgvItems, ((int)(resources.GetObject("pgvItems.IconPadding"))));
            this.pgvItems.ItemSize = new System.Drawing.SizeF(140F, 28F);
            this.pgvItems.Name = "pgvItems";
            // 
            // radLabel30
            // 
            resources.ApplyResources(this.radLabel30, "radLabel30");
            this.radLabel30.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel30, resources.GetString("radLabel30.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel30, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel30.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel30, ((int)(resources.GetObject("radLabel30.IconPadding"))));
            this.radLabel30.Name = "radLabel30";
            // 
            // 
            // 
            this.radLabel30.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel30.RootElement.Alignment")));
            this.radLabel30.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel30.RootElement.AngleTransform")));
            this.radLabel30.RootElement.FlipText = ((bool)(resources.GetObject("radLabel30.RootElement.FlipText")));
            this.radLabel30.RootElement.KeyTip = resources.GetString("radLabel30.RootElement.KeyTip");
            this.radLabel30.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel30.RootElement.Margin")));
            this.radLabel30.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel30.RootElement.TextOrientation")));
            this.radLabel30.RootElement.ToolTipText = resources.GetString("radLabel30.RootElement.ToolTipText");
            this.radLabel30.Click += new System.EventHandler(this.radLabel30_Click);
            // 
            // radLabel24
            // 
            resources.ApplyResources(this.radLabel24, "radLabel24");
            this.radLabel24.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel24, resources.GetString("radLabel24.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel24, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel24.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel24, ((int)(resources.GetObject("radLabel24.IconPadding"))));
            this.radLabel24.Name = "radLabel24";
            // 
            // 
            // 
            this.radLabel24.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel24.RootElement.Alignment")));
            this.radLabel24.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel24.RootElement.AngleTransform")));
            this.radLabel24.RootElement.FlipText = ((bool)(resources.GetObject("radLabel24.RootElement.FlipText")));
            this.radLabel24.RootElement.KeyTip = resources.GetString("radLabel24.RootElement.KeyTip");
            this.radLabel24.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel24.RootElement.Margin")));
            this.radLabel24.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel24.RootElement.TextOrientation")));
            this.radLabel24.RootElement.ToolTipText = resources.GetString("radLabel24.RootElement.ToolTipText");
            // 
            // cmdBrowseProduct
            // 
            resources.ApplyResources(this.cmdBrowseProduct, "cmdBrowseProduct");
            this.errorProvider1.SetError(this.cmdBrowseProduct, resources.GetString("cmdBrowseProduct.Error"));
            this.errorProvider1.SetIconAlignment(this.cmdBrowseProduct, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdBrowseProduct.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmdBrowseProduct, ((int)(resources.GetObject("cmdBrowseProduct.IconPadding"))));
            this.cmdBrowseProduct.Name = "cmdBrowseProduct";
            // 
            // 
            // 
            this.cmdBrowseProduct.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdBrowseProduct.RootElement.Alignment")));
            this.cmdBrowseProduct.RootElement.AngleTransform = ((float)(resources.GetObject("cmdBrowseProduct.RootElement.AngleTransform")));
            this.cmdBrowseProduct.RootElement.FlipText = ((bool)(resources.GetObject("cmdBrowseProduct.RootElement.FlipText")));
            this.cmdBrowseProduct.RootElement.KeyTip = resources.GetString("cmdBrowseProduct.RootElement.KeyTip");
            this.cmdBrowseProduct.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdBrowseProduct.RootElement.Margin")));
            this.cmdBrowseProduct.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdBrowseProduct.RootElement.TextOrientation")));
            this.cmdBrowseProduct.RootElement.ToolTipText = resources.GetString("cmdBrowseProduct.RootElement.ToolTipText");
        }
    }
}
