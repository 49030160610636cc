namespace POS.Expert.Forms
{
    public partial class POSConfigForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSConfigForm));
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox3, "BillFont");
            // 
            // radTextBox4
            // 
            resources.ApplyResources(this.radTextBox4, "radTextBox4");
            this.radTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillFontSizeRatio", true));
            this.errorProvider1.SetError(this.radTextBox4, resources.GetString("radTextBox4.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox4, ((int)(resources.GetObject("radTextBox4.IconPadding"))));
            this.radTextBox4.Name = "radTextBox4";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox4, true);
            // 
            // 
            // 
            this.radTextBox4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox4.RootElement.Alignment")));
            this.radTextBox4.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox4.RootElement.AngleTransform")));
            this.radTextBox4.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox4.RootElement.FlipText")));
            this.radTextBox4.RootElement.KeyTip = resources.GetString("radTextBox4.RootElement.KeyTip");
            this.radTextBox4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox4.RootElement.Margin")));
            this.radTextBox4.RootElement.StretchVertically = true;
            this.radTextBox4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox4.RootElement.TextOrientation")));
            this.radTextBox4.RootElement.ToolTipText = resources.GetString("radTextBox4.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox4, "BillFontSizeRatio");
            // 
            // radTextBox5
            // 
            resources.ApplyResources(this.radTextBox5, "radTextBox5");
            this.radTextBox5.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillTextColumnSize", true));
            this.errorProvider1.SetError(this.radTextBox5, resources.GetString("radTextBox5.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox5, ((int)(resources.GetObject("radTextBox5.IconPadding"))));
            this.radTextBox5.Name = "radTextBox5";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox5, true);
            // 
            // 
            // 
            this.radTextBox5.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox5.RootElement.Alignment")));
            this.radTextBox5.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox5.RootElement.AngleTransform")));
            this.radTextBox5.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox5.RootElement.FlipText")));
            this.radTextBox5.RootElement.KeyTip = resources.GetString("radTextBox5.RootElement.KeyTip");
            this.radTextBox5.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox5.RootElement.Margin")));
            this.radTextBox5.RootElement.StretchVertically = true;
            this.radTextBox5.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox5.RootElement.TextOrientation")));
            this.radTextBox5.RootElement.ToolTipText = resources.GetString("radTextBox5.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox5, "BillTextColumnSize");
            // 
            // radTextBox6
            // 
            resources.ApplyResources(this.radTextBox6, "radTextBox6");
            this.radTextBox6.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillVatColumnSize", true));
            this.errorProvider1.SetError(this.radTextBox6, resources.GetString("radTextBox6.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox6.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox6, ((int)(resources.GetObject("radTextBox6.IconPadding"))));
            this.radTextBox6.Name = "radTextBox6";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox6, true);
            // 
            // 
            // 
            this.radTextBox6.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox6.RootElement.Alignment")));
            this.radTextBox6.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox6.RootElement.AngleTransform")));
            this.radTextBox6.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox6.RootElement.FlipText")));
            this.radTextBox6.RootElement.KeyTip = resources.GetString("radTextBox6.RootElement.KeyTip");
            this.radTextBox6.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox6.RootElement.Margin")));
            this.radTextBox6.RootElement.StretchVertically = true;
            this.radTextBox6.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox6.RootElement.TextOrientation")));
            this.radTextBox6.RootElement.ToolTipText = resources.GetString("radTextBox6.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox6, "BillVatColumnSize");
            // 
            // radTextBox7
            // 
            resources.ApplyResources(this.radTextBox7, "radTextBox7");
            this.radTextBox7.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillPriceColumnSize", true));
            this.errorProvider1.SetError(this.radTextBox7, resources.GetString("radTextBox7.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox7, ((int)(resources.GetObject("radTextBox7.IconPadding"))));
            this.radTextBox7.Name = "radTextBox7";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox7, true);
            // 
            // 
            // 
            this.radTextBox7.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox7.RootElement.Alignment")));
            this.radTextBox7.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox7.RootElement.AngleTransform")));
            this.radTextBox7.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox7.RootElement.FlipText")));
            this.radTextBox7.RootElement.KeyTip = resources.GetString("radTextBox7.RootElement.KeyTip");
            this.radTextBox7.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox7.RootElement.Margin")));
            this.radTextBox7.RootElement.StretchVertically = true;
            this.radTextBox7.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox7.RootElement.TextOrientation")));
            this.radTextBox7.RootElement.ToolTipText = resources.GetString("radTextBox7.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox7, "BillPriceColumnSize");
            // 
            // txtAdvertisment
            // 
            resources.ApplyResources(this.txtAdvertisment, "txtAdvertisment");
            this.txtAdvertisment.BackColor = System.Drawing.Color.Transparent;
            this.txtAdvertisment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "Advertisement", true));
            this.errorProvider1.SetError(this.txtAdvertisment, resources.GetString("txtAdvertisment.Error"));
            this.errorProvider1.SetIconAlignment(this.txtAdvertisment, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtAdvertisment.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtAdvertisment, ((int)(resources.GetObject("txtAdvertisment.IconPadding"))));
            this.txtAdvertisment.Multiline = true;
            this.txtAdvertisment.Name = "txtAdvertisment";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtAdvertisment, true);
            // 
            // 
            // 
            this.txtAdvertisment.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtAdvertisment.RootElement.Alignment")));
            this.txtAdvertisment.RootElement.AngleTransform = ((float)(resources.GetObject("txtAdvertisment.RootElement.AngleTransform")));
            this.txtAdvertisment.RootElement.FlipText = ((bool)(resources.GetObject("txtAdvertisment.RootElement.FlipText")));
            this.txtAdvertisment.RootElement.KeyTip = resources.GetString("txtAdvertisment.RootElement.KeyTip");
            this.txtAdvertisment.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtAdvertisment.RootElement.Margin")));
            this.txtAdvertisment.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtAdvertisment.RootElement.TextOrientation")));
            this.txtAdvertisment.RootElement.ToolTipText = resources.GetString("txtAdvertisment.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtAdvertisment, "Advertisement");
            // 
            // txtCardReaderMinLength
            // 
            resources.ApplyResources(this.txtCardReaderMinLength, "txtCardReaderMinLength");
            this.txtCardReaderMinLength.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderMinLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderCodeMinLength", true));
            this.errorProvider1.SetError(this.txtCardReaderMinLength, resources.GetString("txtCardReaderMinLength.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderMinLength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderMinLength.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderMinLength, ((int)(resources.GetObject("txtCardReaderMinLength.IconPadding"))));
            this.txtCardReaderMinLength.Name = "txtCardReaderMinLength";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderMinLength, true);
            // 
            // 
            // 
            this.txtCardReaderMinLength.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderMinLength.RootElement.Alignment")));
            this.txtCardReaderMinLength.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderMinLength.RootElement.AngleTransform")));
            this.txtCardReaderMinLength.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderMinLength.RootElement.FlipText")));
            this.txtCardReaderMinLength.RootElement.KeyTip = resources.GetString("txtCardReaderMinLength.RootElement.KeyTip");
            this.txtCardReaderMinLength.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderMinLength.RootElement.Margin")));
            this.txtCardReaderMinLength.RootElement.StretchVertically = true;
            this.txtCardReaderMinLength.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderMinLength.RootElement.TextOrientation")));
            this.txtCardReaderMinLength.RootElement.ToolTipText = resources.GetString("txtCardReaderMinLength.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderMinLength, "CardReaderCodeMinLength");
            // 
            // txtCardReaderSuffix1
            // 
            resources.ApplyResources(this.txtCardReaderSuffix1, "txtCardReaderSuffix1");
            this.txtCardReaderSuffix1.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderSuffix1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderSuffix", true));
            this.errorProvider1.SetError(this.txtCardReaderSuffix1, resources.GetString("txtCardReaderSuffix1.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderSuffix1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderSuffix1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderSuffix1, ((int)(resources.GetObject("txtCardReaderSuffix1.IconPadding"))));
            this.txtCardReaderSuffix1.Name = "txtCardReaderSuffix1";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderSuffix1, true);
            // 
            // 
            // 
            this.txtCardReaderSuffix1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderSuffix1.RootElement.Alignment")));
            this.txtCardReaderSuffix1.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderSuffix1.RootElement.AngleTransform")));
            this.txtCardReaderSuffix1.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderSuffix1.RootElement.FlipText")));
            this.txtCardReaderSuffix1.RootElement.KeyTip = resources.GetString("txtCardReaderSuffix1.RootElement.KeyTip");
            this.txtCardReaderSuffix1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderSuffix1.RootElement.Margin")));
            this.txtCardReaderSuffix1.RootElement.StretchVertically = true;
            this.txtCardReaderSuffix1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderSuffix1.RootElement.TextOrientation")));
            this.txtCardReaderSuffix1.RootElement.ToolTipText = resources.GetString("txtCardReaderSuffix1.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderSuffix1, "CardReaderSuffix");
            // 
            // txtCardReaderPrefix1
            // 
            resources.ApplyResources(this.txtCardReaderPrefix1, "txtCardReaderPrefix1");
            this.txtCardReaderPrefix1.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderPrefix1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderPrefix", true));
            this.errorProvider1.SetError(this.txtCardReaderPrefix1, resources.GetString("txtCardReaderPrefix1.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderPrefix1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderPrefix1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderPrefix1, ((int)(resources.GetObject("txtCardReaderPrefix1.IconPadding"))));
            this.txtCardReaderPrefix1.Name = "txtCardReaderPrefix1";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderPrefix1, true);
            // 
            // 
            // 
            this.txtCardReaderPrefix1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderPrefix1.RootElement.Alignment")));
            this.txtCardReaderPrefix1.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderPrefix1.RootElement.AngleTransform")));
            this.txtCardReaderPrefix1.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderPrefix1.RootElement.FlipText")));
            this.txtCardReaderPrefix1.RootElement.KeyTip = resources.GetString("txtCardReaderPrefix1.RootElement.KeyTip");
            this.txtCardReaderPrefix1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderPrefix1.RootElement.Margin")));
            this.txtCardReaderPrefix1.RootElement.StretchVertically = true;
            this.txtCardReaderPrefix1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderPrefix1.RootElement.TextOrientation")));
            this.txtCardReaderPrefix1.RootElement.ToolTipText = resources.GetString("txtCardReaderPrefix1.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderPrefix1, "CardReaderPrefix");
            // 
            // radTextBox12
            // 
            resources.ApplyResources(this.radTextBox12, "radTextBox12");
            this.radTextBox12.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillFontSizeRatio", true));
            this.errorProvider1.SetError(this.radTextBox12, resources.GetString("radTextBox12.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox12.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox12, ((int)(resources.GetObject("radTextBox12.IconPadding"))));
            this.radTextBox12.Name = "radTextBox12";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox12, true);
            // 
            // 
            // 
            this.radTextBox12.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox12.RootElement.Alignment")));
            this.radTextBox12.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox12.RootElement.AngleTransform")));
            this.radTextBox12.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox12.RootElement.FlipText")));
            this.radTextBox12.RootElement.KeyTip = resources.GetString("radTextBox12.RootElement.KeyTip");
            this.radTextBox12.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox12.RootElement.Margin")));
            this.radTextBox12.RootElement.StretchVertically = true;
            this.radTextBox12.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox12.RootElement.TextOrientation")));
            this.radTextBox12.RootElement.ToolTipText = resources.GetString("radTextBox12.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox12, "BillFontSizeRatio");
            // 
            // txtCardReaderCodeLenght
            // 
            resources.ApplyResources(this.txtCardReaderCodeLenght, "txtCardReaderCodeLenght");
            this.txtCardReaderCodeLenght.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderCodeLenght.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderCodeLength", true));
            this.errorProvider1.SetError(this.txtCardReaderCodeLenght, resources.GetString("txtCardReaderCodeLenght.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderCodeLenght, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderCodeLenght.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderCodeLenght, ((int)(resources.GetObject("txtCardReaderCodeLenght.IconPadding"))));
            this.txtCardReaderCodeLenght.Name = "txtCardReaderCodeLenght";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderCodeLenght, true);
            // 
            // 
            // 
            this.txtCardReaderCodeLenght.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderCodeLenght.RootElement.Alignment")));
            this.txtCardReaderCodeLenght.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderCodeLenght.RootElement.AngleTransform")));
            this.txtCardReaderCodeLenght.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderCodeLenght.RootElement.FlipText")));
            this.txtCardReaderCodeLenght.RootElement.KeyTip = resources.GetString("txtCardReaderCodeLenght.RootElement.KeyTip");
            this.txtCardReaderCodeLenght.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderCodeLenght.RootElement.Margin")));
            this.txtCardReaderCodeLenght.RootElement.StretchVertically = true;
            this.txtCardReaderCodeLenght.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderCodeLenght.RootElement.TextOrientation")));
            this.txtCardReaderCodeLenght.RootElement.ToolTipText = resources.GetString("txtCardReaderCodeLenght.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderCodeLenght, "CardReaderCodeLength");
            // 
            // txtCardReaderStartIndex
            // 
            resources.ApplyResources(this.txtCardReaderStartIndex, "txtCardReaderStartIndex");
            this.txtCardReaderStartIndex.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderStartIndex.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderStartIndex", true));
            this.errorProvider1.SetError(this.txtCardReaderStartIndex, resources.GetString("txtCardReaderStartIndex.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderStartIndex, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderStartIndex.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderStartIndex, ((int)(resources.GetObject("txtCardReaderStartIndex.IconPadding"))));
            this.txtCardReaderStartIndex.Name = "txtCardReaderStartIndex";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderStartIndex, true);
            // 
            // 
            // 
            this.txtCardReaderStartIndex.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderStartIndex.RootElement.Alignment")));
            this.txtCardReaderStartIndex.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderStartIndex.RootElement.AngleTransform")));
            this.txtCardReaderStartIndex.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderStartIndex.RootElement.FlipText")));
            this.txtCardReaderStartIndex.RootElement.KeyTip = resources.GetString("txtCardReaderStartIndex.RootElement.KeyTip");
            this.txtCardReaderStartIndex.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderStartIndex.RootElement.Margin")));
            this.txtCardReaderStartIndex.RootElement.StretchVertically = true;
            this.txtCardReaderStartIndex.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderStartIndex.RootElement.TextOrientation")));
            this.txtCardReaderStartIndex.RootElement.ToolTipText = resources.GetString("txtCardReaderStartIndex.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderStartIndex, "CardReaderStartIndex");
            // 
            // radTextBox8
            // 
            resources.ApplyResources(this.radTextBox8, "radTextBox8");
            this.radTextBox8.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CountOfBillCopy", true));
            this.errorProvider1.SetError(this.radTextBox8, resources.GetString("radTextBox8.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox8, ((int)(resources.GetObject("radTextBox8.IconPadding"))));
            this.radTextBox8.Name = "radTextBox8";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox8, true);
            // 
            // 
            // 
            this.radTextBox8.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox8.RootElement.Alignment")));
            this.radTextBox8.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox8.RootElement.AngleTransform")));
            this.radTextBox8.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox8.RootElement.FlipText")));
            this.radTextBox8.RootElement.KeyTip = resources.GetString("radTextBox8.RootElement.KeyTip");
            this.radTextBox8.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox8.RootElement.Margin")));
            this.radTextBox8.RootElement.StretchVertically = true;
            this.radTextBox8.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox8.RootElement.TextOrientation")));
            this.radTextBox8.RootElement.ToolTipText = resources.GetString("radTextBox8.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox8, "CountOfBillCopy");
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CountOfBtnColumns", true));
            this.errorProvider1.SetError(this.txtNote, resources.GetString("txtNote.Error"));
            this.errorProvider1.SetIconAlignment(this.txtNote, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNote.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtNote, ((int)(resources.GetObject("txtNote.IconPadding"))));
            this.txtNote.Name = "txtNote";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtNote, true);
            // 
            // 
            // 
            this.txtNote.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtNote.RootElement.Alignment")));
            this.txtNote.RootElement.AngleTransform = ((float)(resources.GetObject("txtNote.RootElement.AngleTransform")));
            this.txtNote.RootElement.FlipText = ((bool)(resources.GetObject("txtNote.RootElement.FlipText")));
            this.txtNote.RootElement.KeyTip = resources.GetString("txtNote.RootElement.KeyTip");
            this.txtNote.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtNote.RootElement.Margin")));
            this.txtNote.RootElement.StretchVertically = true;
            this.txtNote.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtNote.RootElement.TextOrientation")));
            this.txtNote.RootElement.ToolTipText = resources.GetString("txtNote.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtNote, "Name");
            // 
            // radTextBox9
            // 
            resources.ApplyResources(this.radTextBox9, "radTextBox9");
            this.radTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CountOfBtnRows", true));
            this.errorProvider1.SetError(this.radTextBox9, resources.GetString("radTextBox9.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox9.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox9, ((int)(resources.GetObject("radTextBox9.IconPadding"))));
            this.radTextBox9.Name = "radTextBox9";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox9, true);
            // 
            // 
            // 
            this.radTextBox9.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox9.RootElement.Alignment")));
            this.radTextBox9.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox9.RootElement.AngleTransform")));
            this.radTextBox9.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox9.RootElement.FlipText")));
            this.radTextBox9.RootElement.KeyTip = resources.GetString("radTextBox9.RootElement.KeyTip");
            this.radTextBox9.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox9.RootElement.Margin")));
            this.radTextBox9.RootElement.StretchVertically = true;
            this.radTextBox9.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox9.RootElement.TextOrientation")));
            this.radTextBox9.RootElement.ToolTipText = resources.GetString("radTextBox9.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox9, "Name");
            // 
            // radTextBox10
            // 
            resources.ApplyResources(this.radTextBox10, "radTextBox10");
            this.radTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "Name", true));
            this.errorProvider1.SetError(this.radTextBox10, resources.GetString("radTextBox10.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox10.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox10, ((int)(resources.GetObject("radTextBox10.IconPadding"))));
            this.radTextBox10.Name = "radTextBox10";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox10, true);
            // 
            // 
            // 
            this.radTextBox10.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox10.RootElement.Alignment")));
            this.radTextBox10.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox10.RootElement.AngleTransform")));
            this.radTextBox10.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox10.RootElement.FlipText")));
            this.radTextBox10.RootElement.KeyTip = resources.GetString("radTextBox10.RootElement.KeyTip");
            this.radTextBox10.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox10.RootElement.Margin")));
            this.radTextBox10.RootElement.StretchVertically = true;
            this.radTextBox10.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox10.RootElement.TextOrientation")));
            this.radTextBox10.RootElement.ToolTipText = resources.GetString("radTextBox10.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox10, "Name");
            // 
            // radTextBox11
            // 
            resources.ApplyResources(this.radTextBox11, "radTextBox11");
            this.radTextBox11.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillMarginRight", true));
            this.errorProvider1.SetError(this.radTextBox11, resources.GetString("radTextBox11.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox11.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox11, ((int)(resources.GetObject("radTextBox11.IconPadding"))));
            this.radTextBox11.Name = "radTextBox11";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox11, true);
            // 
            // 
            // 
            this.radTextBox11.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox11.RootElement.Alignment")));
            this.radTextBox11.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox11.RootElement.AngleTransform")));
            this.radTextBox11.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox11.RootElement.FlipText")));
            this.radTextBox11.RootElement.KeyTip = resources.GetString("radTextBox11.RootElement.KeyTip");
            this.radTextBox11.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox11.RootElement.Margin")));
            this.radTextBox11.RootElement.StretchVertically = true;
            this.radTextBox11.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox11.RootElement.TextOrientation")));
            this.radTextBox11.RootElement.ToolTipText = resources.GetString("radTextBox11.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox11, "BillMarginRight");
            // 
            // radTextBox15
            // 
            resources.ApplyResources(this.radTextBox15, "radTextBox15");
            this.radTextBox15.BackColor = System.Drawing.Color.Transparent;
            this.radTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillEmptyRowsAtEnd", true));
            this.errorProvider1.SetError(this.radTextBox15, resources.GetString("radTextBox15.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox15.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox15, ((int)(resources.GetObject("radTextBox15.IconPadding"))));
            this.radTextBox15.Name = "radTextBox15";
            // 
            // 
            // 
            this.radTextBox15.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox15.RootElement.Alignment")));
            this.radTextBox15.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox15.RootElement.AngleTransform")));
            this.radTextBox15.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox15.RootElement.FlipText")));
            this.radTextBox15.RootElement.KeyTip = resources.GetString("radTextBox15.RootElement.KeyTip");
            this.radTextBox15.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox15.RootElement.Margin")));
            this.radTextBox15.RootElement.StretchVertically = true;
            this.radTextBox15.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox15.RootElement.TextOrientation")));
            this.radTextBox15.RootElement.ToolTipText = resources.GetString("radTextBox15.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox15, "");
            // 
            // txtBillPrinterPath
            // 
            resources.ApplyResources(this.txtBillPrinterPath, "txtBillPrinterPath");
            this.txtBillPrinterPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "BillPrinterPath", true));
            this.errorProvider1.SetError(this.txtBillPrinterPath, resources.GetString("txtBillPrinterPath.Error"));
            this.errorProvider1.SetIconAlignment(this.txtBillPrinterPath, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtBillPrinterPath.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtBillPrinterPath, ((int)(resources.GetObject("txtBillPrinterPath.IconPadding"))));
            this.txtBillPrinterPath.Name = "txtBillPrinterPath";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtBillPrinterPath, true);
            // 
            // 
            // 
            this.txtBillPrinterPath.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtBillPrinterPath.RootElement.Alignment")));
            this.txtBillPrinterPath.RootElement.AngleTransform = ((float)(resources.GetObject("txtBillPrinterPath.RootElement.AngleTransform")));
            this.txtBillPrinterPath.RootElement.FlipText = ((bool)(resources.GetObject("txtBillPrinterPath.RootElement.FlipText")));
            this.txtBillPrinterPath.RootElement.KeyTip = resources.GetString("txtBillPrinterPath.RootElement.KeyTip");
            this.txtBillPrinterPath.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtBillPrinterPath.RootElement.Margin")));
            this.txtBillPrinterPath.RootElement.StretchVertically = true;
            this.txtBillPrinterPath.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtBillPrinterPath.RootElement.TextOrientation")));
            this.txtBillPrinterPath.RootElement.ToolTipText = resources.GetString("txtBillPrinterPath.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtBillPrinterPath, "Name");
            // 
            // radTextBox14
            // 
            resources.ApplyResources(this.radTextBox14, "radTextBox14");
            this.radTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "Number", true));
            this.errorProvider1.SetError(this.radTextBox14, resources.GetString("radTextBox14.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox14.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox14, ((int)(resources.GetObject("radTextBox14.IconPadding"))));
            this.radTextBox14.Name = "radTextBox14";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox14, true);
            // 
            // 
            // 
            this.radTextBox14.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox14.RootElement.Alignment")));
            this.radTextBox14.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox14.RootElement.AngleTransform")));
            this.radTextBox14.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox14.RootElement.FlipText")));
            this.radTextBox14.RootElement.KeyTip = resources.GetString("radTextBox14.RootElement.KeyTip");
            this.radTextBox14.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox14.RootElement.Margin")));
            this.radTextBox14.RootElement.StretchVertically = true;
            this.radTextBox14.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox14.RootElement.TextOrientation")));
            this.radTextBox14.RootElement.ToolTipText = resources.GetString("radTextBox14.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox14, "Number");
            // 
            // radTextBox16
            // 
            resources.ApplyResources(this.radTextBox16, "radTextBox16");
            this.radTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "EETPlaceID", true));
            this.errorProvider1.SetError(this.radTextBox16, resources.GetString("radTextBox16.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox16.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox16, ((int)(resources.GetObject("radTextBox16.IconPadding"))));
            this.radTextBox16.Name = "radTextBox16";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox16, true);
            // 
            // 
            // 
            this.radTextBox16.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox16.RootElement.Alignment")));
            this.radTextBox16.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox16.RootElement.AngleTransform")));
            this.radTextBox16.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox16.RootElement.FlipText")));
            this.radTextBox16.RootElement.KeyTip = resources.GetString("radTextBox16.RootElement.KeyTip");
            this.radTextBox16.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox16.RootElement.Margin")));
            this.radTextBox16.RootElement.StretchVertically = true;
            this.radTextBox16.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox16.RootElement.TextOrientation")));
            this.radTextBox16.RootElement.ToolTipText = resources.GetString("radTextBox16.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox16, "EETPlaceID");
            // 
            // radTextBox17
            // 
            resources.ApplyResources(this.radTextBox17, "radTextBox17");
            this.radTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "PreBillText", true));
            this.errorProvider1.SetError(this.radTextBox17, resources.GetString("radTextBox17.Error"));
            this.errorProvider1.SetIconAlignment(this.radTextBox17, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radTextBox17.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radTextBox17, ((int)(resources.GetObject("radTextBox17.IconPadding"))));
            this.radTextBox17.Multiline = true;
            this.radTextBox17.Name = "radTextBox17";
            this.POSConfigValidationProvider.SetPerformValidation(this.radTextBox17, true);
            // 
            // 
            // 
            this.radTextBox17.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radTextBox17.RootElement.Alignment")));
            this.radTextBox17.RootElement.AngleTransform = ((float)(resources.GetObject("radTextBox17.RootElement.AngleTransform")));
            this.radTextBox17.RootElement.FlipText = ((bool)(resources.GetObject("radTextBox17.RootElement.FlipText")));
            this.radTextBox17.RootElement.KeyTip = resources.GetString("radTextBox17.RootElement.KeyTip");
            this.radTextBox17.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radTextBox17.RootElement.Margin")));
            this.radTextBox17.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radTextBox17.RootElement.TextOrientation")));
            this.radTextBox17.RootElement.ToolTipText = resources.GetString("radTextBox17.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.radTextBox17, "Name");
            // 
            // txtCardReaderSuffix2
            // 
            resources.ApplyResources(this.txtCardReaderSuffix2, "txtCardReaderSuffix2");
            this.txtCardReaderSuffix2.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderSuffix2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderSuffix2", true));
            this.errorProvider1.SetError(this.txtCardReaderSuffix2, resources.GetString("txtCardReaderSuffix2.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderSuffix2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderSuffix2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderSuffix2, ((int)(resources.GetObject("txtCardReaderSuffix2.IconPadding"))));
            this.txtCardReaderSuffix2.Name = "txtCardReaderSuffix2";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderSuffix2, true);
            // 
            // 
            // 
            this.txtCardReaderSuffix2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderSuffix2.RootElement.Alignment")));
            this.txtCardReaderSuffix2.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderSuffix2.RootElement.AngleTransform")));
            this.txtCardReaderSuffix2.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderSuffix2.RootElement.FlipText")));
            this.txtCardReaderSuffix2.RootElement.KeyTip = resources.GetString("txtCardReaderSuffix2.RootElement.KeyTip");
            this.txtCardReaderSuffix2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderSuffix2.RootElement.Margin")));
            this.txtCardReaderSuffix2.RootElement.StretchVertically = true;
            this.txtCardReaderSuffix2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderSuffix2.RootElement.TextOrientation")));
            this.txtCardReaderSuffix2.RootElement.ToolTipText = resources.GetString("txtCardReaderSuffix2.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderSuffix2, "CardReaderSuffix2");
            // 
            // txtCardReaderPrefix2
            // 
            resources.ApplyResources(this.txtCardReaderPrefix2, "txtCardReaderPrefix2");
            this.txtCardReaderPrefix2.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderPrefix2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderPrefix2", true));
            this.errorProvider1.SetError(this.txtCardReaderPrefix2, resources.GetString("txtCardReaderPrefix2.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderPrefix2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderPrefix2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderPrefix2, ((int)(resources.GetObject("txtCardReaderPrefix2.IconPadding"))));
            this.txtCardReaderPrefix2.Name = "txtCardReaderPrefix2";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderPrefix2, true);
            // 
            // 
            // 
            this.txtCardReaderPrefix2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderPrefix2.RootElement.Alignment")));
            this.txtCardReaderPrefix2.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderPrefix2.RootElement.AngleTransform")));
            this.txtCardReaderPrefix2.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderPrefix2.RootElement.FlipText")));
            this.txtCardReaderPrefix2.RootElement.KeyTip = resources.GetString("txtCardReaderPrefix2.RootElement.KeyTip");
            this.txtCardReaderPrefix2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderPrefix2.RootElement.Margin")));
            this.txtCardReaderPrefix2.RootElement.StretchVertically = true;
            this.txtCardReaderPrefix2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderPrefix2.RootElement.TextOrientation")));
            this.txtCardReaderPrefix2.RootElement.ToolTipText = resources.GetString("txtCardReaderPrefix2.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderPrefix2, "CardReaderPrefix2");
            // 
            // txtCardReaderSuffix3
            // 
            resources.ApplyResources(this.txtCardReaderSuffix3, "txtCardReaderSuffix3");
            this.txtCardReaderSuffix3.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderSuffix3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderSuffix3", true));
            this.errorProvider1.SetError(this.txtCardReaderSuffix3, resources.GetString("txtCardReaderSuffix3.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderSuffix3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderSuffix3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderSuffix3, ((int)(resources.GetObject("txtCardReaderSuffix3.IconPadding"))));
            this.txtCardReaderSuffix3.Name = "txtCardReaderSuffix3";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderSuffix3, true);
            // 
            // 
            // 
            this.txtCardReaderSuffix3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderSuffix3.RootElement.Alignment")));
            this.txtCardReaderSuffix3.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderSuffix3.RootElement.AngleTransform")));
            this.txtCardReaderSuffix3.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderSuffix3.RootElement.FlipText")));
            this.txtCardReaderSuffix3.RootElement.KeyTip = resources.GetString("txtCardReaderSuffix3.RootElement.KeyTip");
            this.txtCardReaderSuffix3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderSuffix3.RootElement.Margin")));
            this.txtCardReaderSuffix3.RootElement.StretchVertically = true;
            this.txtCardReaderSuffix3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderSuffix3.RootElement.TextOrientation")));
        }
    }
}
