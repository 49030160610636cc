/*
 * Continues the designer setup of the POS settings form, applying localized resource values to the
 * controls and binding them to srcPOSConfig fields.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.Unity;
using Telerik.WinControls.UI;
using POS.Print;
using System.Data.Entity;



namespace POS.Expert.Forms
{
    public partial class POSConfigForm : RadForm
    {
        #region InitializeComponent

        /// <summary>
        /// The discount text boxes get an empty validation source name, while the prefix and suffix
        /// boxes name their bound config properties.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSConfigForm));
            this.txtCardReaderSuffix3.RootElement.ToolTipText = resources.GetString("txtCardReaderSuffix3.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderSuffix3, "CardReaderSuffix3");
            resources.ApplyResources(this.txtCardReaderPrefix3, "txtCardReaderPrefix3");
            this.txtCardReaderPrefix3.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderPrefix3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderPrefix3", true));
            this.errorProvider1.SetError(this.txtCardReaderPrefix3, resources.GetString("txtCardReaderPrefix3.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderPrefix3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderPrefix3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderPrefix3, ((int)(resources.GetObject("txtCardReaderPrefix3.IconPadding"))));
            this.txtCardReaderPrefix3.Name = "txtCardReaderPrefix3";
            this.POSConfigValidationProvider.SetPerformValidation(this.txtCardReaderPrefix3, true);
            this.txtCardReaderPrefix3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderPrefix3.RootElement.Alignment")));
            this.txtCardReaderPrefix3.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderPrefix3.RootElement.AngleTransform")));
            this.txtCardReaderPrefix3.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderPrefix3.RootElement.FlipText")));
            this.txtCardReaderPrefix3.RootElement.KeyTip = resources.GetString("txtCardReaderPrefix3.RootElement.KeyTip");
            this.txtCardReaderPrefix3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderPrefix3.RootElement.Margin")));
            this.txtCardReaderPrefix3.RootElement.StretchVertically = true;
            this.txtCardReaderPrefix3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderPrefix3.RootElement.TextOrientation")));
            this.txtCardReaderPrefix3.RootElement.ToolTipText = resources.GetString("txtCardReaderPrefix3.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderPrefix3, "CardReaderPrefix3");
            resources.ApplyResources(this.txtCardReaderDiscount1, "txtCardReaderDiscount1");
            this.txtCardReaderDiscount1.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderDiscount1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderDiscount", true));
            this.errorProvider1.SetError(this.txtCardReaderDiscount1, resources.GetString("txtCardReaderDiscount1.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderDiscount1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderDiscount1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderDiscount1, ((int)(resources.GetObject("txtCardReaderDiscount1.IconPadding"))));
            this.txtCardReaderDiscount1.Name = "txtCardReaderDiscount1";
            this.txtCardReaderDiscount1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderDiscount1.RootElement.Alignment")));
            this.txtCardReaderDiscount1.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderDiscount1.RootElement.AngleTransform")));
            this.txtCardReaderDiscount1.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderDiscount1.RootElement.FlipText")));
            this.txtCardReaderDiscount1.RootElement.KeyTip = resources.GetString("txtCardReaderDiscount1.RootElement.KeyTip");
            this.txtCardReaderDiscount1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderDiscount1.RootElement.Margin")));
            this.txtCardReaderDiscount1.RootElement.StretchVertically = true;
            this.txtCardReaderDiscount1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderDiscount1.RootElement.TextOrientation")));
            this.txtCardReaderDiscount1.RootElement.ToolTipText = resources.GetString("txtCardReaderDiscount1.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderDiscount1, "");
            resources.ApplyResources(this.txtCardReaderDiscount2, "txtCardReaderDiscount2");
            this.txtCardReaderDiscount2.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderDiscount2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderDiscount2", true));
            this.errorProvider1.SetError(this.txtCardReaderDiscount2, resources.GetString("txtCardReaderDiscount2.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderDiscount2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderDiscount2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderDiscount2, ((int)(resources.GetObject("txtCardReaderDiscount2.IconPadding"))));
            this.txtCardReaderDiscount2.Name = "txtCardReaderDiscount2";
            this.txtCardReaderDiscount2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderDiscount2.RootElement.Alignment")));
            this.txtCardReaderDiscount2.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderDiscount2.RootElement.AngleTransform")));
            this.txtCardReaderDiscount2.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderDiscount2.RootElement.FlipText")));
            this.txtCardReaderDiscount2.RootElement.KeyTip = resources.GetString("txtCardReaderDiscount2.RootElement.KeyTip");
            this.txtCardReaderDiscount2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderDiscount2.RootElement.Margin")));
            this.txtCardReaderDiscount2.RootElement.StretchVertically = true;
            this.txtCardReaderDiscount2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderDiscount2.RootElement.TextOrientation")));
            this.txtCardReaderDiscount2.RootElement.ToolTipText = resources.GetString("txtCardReaderDiscount2.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderDiscount2, "");
            resources.ApplyResources(this.txtCardReaderDiscount3, "txtCardReaderDiscount3");
            this.txtCardReaderDiscount3.BackColor = System.Drawing.Color.Transparent;
            this.txtCardReaderDiscount3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "CardReaderDiscount3", true));
            this.errorProvider1.SetError(this.txtCardReaderDiscount3, resources.GetString("txtCardReaderDiscount3.Error"));
            this.errorProvider1.SetIconAlignment(this.txtCardReaderDiscount3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCardReaderDiscount3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCardReaderDiscount3, ((int)(resources.GetObject("txtCardReaderDiscount3.IconPadding"))));
            this.txtCardReaderDiscount3.Name = "txtCardReaderDiscount3";
            this.txtCardReaderDiscount3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCardReaderDiscount3.RootElement.Alignment")));
            this.txtCardReaderDiscount3.RootElement.AngleTransform = ((float)(resources.GetObject("txtCardReaderDiscount3.RootElement.AngleTransform")));
            this.txtCardReaderDiscount3.RootElement.FlipText = ((bool)(resources.GetObject("txtCardReaderDiscount3.RootElement.FlipText")));
            this.txtCardReaderDiscount3.RootElement.KeyTip = resources.GetString("txtCardReaderDiscount3.RootElement.KeyTip");
            this.txtCardReaderDiscount3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCardReaderDiscount3.RootElement.Margin")));
            this.txtCardReaderDiscount3.RootElement.StretchVertically = true;
            this.txtCardReaderDiscount3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCardReaderDiscount3.RootElement.TextOrientation")));
            this.txtCardReaderDiscount3.RootElement.ToolTipText = resources.GetString("txtCardReaderDiscount3.RootElement.ToolTipText");
            this.POSConfigValidationProvider.SetSourcePropertyName(this.txtCardReaderDiscount3, "");
            resources.ApplyResources(this.cboProductStock, "cboProductStock");
            this.cboProductStock.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcPOSConfig, "ProductSource_FK", true));
            this.cboProductStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboProductStock, resources.GetString("cboProductStock.Error"));
            this.errorProvider1.SetIconAlignment(this.cboProductStock, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboProductStock.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboProductStock, ((int)(resources.GetObject("cboProductStock.IconPadding"))));
            this.cboProductStock.Name = "cboProductStock";
            this.cboProductStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboProductStock.RootElement.Alignment")));
            this.cboProductStock.RootElement.AngleTransform = ((float)(resources.GetObject("cboProductStock.RootElement.AngleTransform")));
            this.cboProductStock.RootElement.FlipText = ((bool)(resources.GetObject("cboProductStock.RootElement.FlipText")));
            this.cboProductStock.RootElement.KeyTip = resources.GetString("cboProductStock.RootElement.KeyTip");
            this.cboProductStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboProductStock.RootElement.Margin")));
            this.cboProductStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboProductStock.RootElement.TextOrientation")));
            this.cboProductStock.RootElement.ToolTipText = resources.GetString("cboProductStock.RootElement.ToolTipText");
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel3, resources.GetString("radLabel3.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel3, ((int)(resources.GetObject("radLabel3.IconPadding"))));
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel3.RootElement.Alignment")));
            this.radLabel3.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel3.RootElement.AngleTransform")));
            this.radLabel3.RootElement.FlipText = ((bool)(resources.GetObject("radLabel3.RootElement.FlipText")));
            this.radLabel3.RootElement.KeyTip = resources.GetString("radLabel3.RootElement.KeyTip");
            this.radLabel3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel3.RootElement.Margin")));
            this.radLabel3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel3.RootElement.TextOrientation")));
            this.radLabel3.RootElement.ToolTipText = resources.GetString("radLabel3.RootElement.ToolTipText");
            // 
            // lblStock
            // 
            resources.ApplyResources(this.lblStock, "lblStock");
            this.lblStock.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.lblStock, resources.GetString("lblStock.Error"));
            this.errorProvider1.SetIconAlignment(this.lblStock, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblStock.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblStock, ((int)(resources.GetObject("lblStock.IconPadding"))));
            this.lblStock.Name = "lblStock";
            this.lblStock.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStock.RootElement.Alignment")));
            this.lblStock.RootElement.AngleTransform = ((float)(resources.GetObject("lblStock.RootElement.AngleTransform")));
            this.lblStock.RootElement.FlipText = ((bool)(resources.GetObject("lblStock.RootElement.FlipText")));
            this.lblStock.RootElement.KeyTip = resources.GetString("lblStock.RootElement.KeyTip");
            this.lblStock.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblStock.RootElement.Margin")));
            this.lblStock.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblStock.RootElement.TextOrientation")));
            this.lblStock.RootElement.ToolTipText = resources.GetString("lblStock.RootElement.ToolTipText");
            // 
            // chkPrintVatColumn
            // 
            resources.ApplyResources(this.chkPrintVatColumn, "chkPrintVatColumn");
            this.chkPrintVatColumn.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintVatColumn.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "BillPrintVatColumn", true));
            this.errorProvider1.SetError(this.chkPrintVatColumn, resources.GetString("chkPrintVatColumn.Error"));
            this.errorProvider1.SetIconAlignment(this.chkPrintVatColumn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkPrintVatColumn.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkPrintVatColumn, ((int)(resources.GetObject("chkPrintVatColumn.IconPadding"))));
            this.chkPrintVatColumn.Name = "chkPrintVatColumn";
            this.chkPrintVatColumn.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkPrintVatColumn.RootElement.Alignment")));
            this.chkPrintVatColumn.RootElement.AngleTransform = ((float)(resources.GetObject("chkPrintVatColumn.RootElement.AngleTransform")));
            this.chkPrintVatColumn.RootElement.FlipText = ((bool)(resources.GetObject("chkPrintVatColumn.RootElement.FlipText")));
            this.chkPrintVatColumn.RootElement.KeyTip = resources.GetString("chkPrintVatColumn.RootElement.KeyTip");
            this.chkPrintVatColumn.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkPrintVatColumn.RootElement.Margin")));
            this.chkPrintVatColumn.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkPrintVatColumn.RootElement.TextOrientation")));
            this.chkPrintVatColumn.RootElement.ToolTipText = resources.GetString("chkPrintVatColumn.RootElement.ToolTipText");
            // 
            // radLabel9
            // 
            resources.ApplyResources(this.radLabel9, "radLabel9");
            this.radLabel9.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel9, resources.GetString("radLabel9.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel9.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel9, ((int)(resources.GetObject("radLabel9.IconPadding"))));
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel9.RootElement.Alignment")));
            this.radLabel9.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel9.RootElement.AngleTransform")));
            this.radLabel9.RootElement.FlipText = ((bool)(resources.GetObject("radLabel9.RootElement.FlipText")));
            this.radLabel9.RootElement.KeyTip = resources.GetString("radLabel9.RootElement.KeyTip");
            this.radLabel9.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel9.RootElement.Margin")));
            this.radLabel9.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel9.RootElement.TextOrientation")));
            this.radLabel9.RootElement.ToolTipText = resources.GetString("radLabel9.RootElement.ToolTipText");
            // 
            // radLabel8
            // 
            resources.ApplyResources(this.radLabel8, "radLabel8");
            this.radLabel8.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel8, resources.GetString("radLabel8.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel8, ((int)(resources.GetObject("radLabel8.IconPadding"))));
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel8.RootElement.Alignment")));
            this.radLabel8.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel8.RootElement.AngleTransform")));
            this.radLabel8.RootElement.FlipText = ((bool)(resources.GetObject("radLabel8.RootElement.FlipText")));
            this.radLabel8.RootElement.KeyTip = resources.GetString("radLabel8.RootElement.KeyTip");
            this.radLabel8.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel8.RootElement.Margin")));
            this.radLabel8.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel8.RootElement.TextOrientation")));
            this.radLabel8.RootElement.ToolTipText = resources.GetString("radLabel8.RootElement.ToolTipText");
            // 
            // radLabel7
            // 
            resources.ApplyResources(this.radLabel7, "radLabel7");
            this.radLabel7.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel7, resources.GetString("radLabel7.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel7, ((int)(resources.GetObject("radLabel7.IconPadding"))));
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel7.RootElement.Alignment")));
            this.radLabel7.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel7.RootElement.AngleTransform")));
            this.radLabel7.RootElement.FlipText = ((bool)(resources.GetObject("radLabel7.RootElement.FlipText")));
            this.radLabel7.RootElement.KeyTip = resources.GetString("radLabel7.RootElement.KeyTip");
            this.radLabel7.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel7.RootElement.Margin")));
            this.radLabel7.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel7.RootElement.TextOrientation")));
            this.radLabel7.RootElement.ToolTipText = resources.GetString("radLabel7.RootElement.ToolTipText");
            // 
            // radLabel6
            // 
            resources.ApplyResources(this.radLabel6, "radLabel6");
            this.radLabel6.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel6, resources.GetString("radLabel6.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel6.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel6, ((int)(resources.GetObject("radLabel6.IconPadding"))));
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel6.RootElement.Alignment")));
            this.radLabel6.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel6.RootElement.AngleTransform")));
            this.radLabel6.RootElement.FlipText = ((bool)(resources.GetObject("radLabel6.RootElement.FlipText")));
            this.radLabel6.RootElement.KeyTip = resources.GetString("radLabel6.RootElement.KeyTip");
            this.radLabel6.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel6.RootElement.Margin")));
            this.radLabel6.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel6.RootElement.TextOrientation")));
            this.radLabel6.RootElement.ToolTipText = resources.GetString("radLabel6.RootElement.ToolTipText");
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
            this.radLabel10.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel10.RootElement.AngleTransform")));
            this.radLabel10.RootElement.FlipText = ((bool)(resources.GetObject("radLabel10.RootElement.FlipText")));
            this.radLabel10.RootElement.KeyTip = resources.GetString("radLabel10.RootElement.KeyTip");
            this.radLabel10.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel10.RootElement.Margin")));
            this.radLabel10.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel10.RootElement.TextOrientation")));
            this.radLabel10.RootElement.ToolTipText = resources.GetString("radLabel10.RootElement.ToolTipText");
            // 
            // radLabel5
            // 
            resources.ApplyResources(this.radLabel5, "radLabel5");
            this.radLabel5.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel5, resources.GetString("radLabel5.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel5, ((int)(resources.GetObject("radLabel5.IconPadding"))));
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel5.RootElement.Alignment")));
            this.radLabel5.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel5.RootElement.AngleTransform")));
            this.radLabel5.RootElement.FlipText = ((bool)(resources.GetObject("radLabel5.RootElement.FlipText")));
            this.radLabel5.RootElement.KeyTip = resources.GetString("radLabel5.RootElement.KeyTip");
            this.radLabel5.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel5.RootElement.Margin")));
            this.radLabel5.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel5.RootElement.TextOrientation")));
            this.radLabel5.RootElement.ToolTipText = resources.GetString("radLabel5.RootElement.ToolTipText");
            // 
            // radLabel4
            // 
            resources.ApplyResources(this.radLabel4, "radLabel4");
            this.radLabel4.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel4, resources.GetString("radLabel4.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel4, ((int)(resources.GetObject("radLabel4.IconPadding"))));
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel4.RootElement.Alignment")));
            this.radLabel4.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel4.RootElement.AngleTransform")));
            this.radLabel4.RootElement.FlipText = ((bool)(resources.GetObject("radLabel4.RootElement.FlipText")));
            this.radLabel4.RootElement.KeyTip = resources.GetString("radLabel4.RootElement.KeyTip");
            this.radLabel4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel4.RootElement.Margin")));
            this.radLabel4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel4.RootElement.TextOrientation")));
            this.radLabel4.RootElement.ToolTipText = resources.GetString("radLabel4.RootElement.ToolTipText");
            // 
            // radLabel11
            // 
            resources.ApplyResources(this.radLabel11, "radLabel11");
            this.radLabel11.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel11, resources.GetString("radLabel11.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel11.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel11, ((int)(resources.GetObject("radLabel11.IconPadding"))));
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel11.RootElement.Alignment")));
            this.radLabel11.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel11.RootElement.AngleTransform")));
            this.radLabel11.RootElement.FlipText = ((bool)(resources.GetObject("radLabel11.RootElement.FlipText")));
            this.radLabel11.RootElement.KeyTip = resources.GetString("radLabel11.RootElement.KeyTip");
            this.radLabel11.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel11.RootElement.Margin")));
            this.radLabel11.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel11.RootElement.TextOrientation")));
            this.radLabel11.RootElement.ToolTipText = resources.GetString("radLabel11.RootElement.ToolTipText");
            // 
            // cboPriceLevel
            // 
            resources.ApplyResources(this.cboPriceLevel, "cboPriceLevel");
            this.cboPriceLevel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcPOSConfig, "PriceLevel", true));
            this.cboPriceLevel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboPriceLevel, resources.GetString("cboPriceLevel.Error"));
            this.errorProvider1.SetIconAlignment(this.cboPriceLevel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboPriceLevel.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboPriceLevel, ((int)(resources.GetObject("cboPriceLevel.IconPadding"))));
            this.cboPriceLevel.Name = "cboPriceLevel";
            this.cboPriceLevel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboPriceLevel.RootElement.Alignment")));
            this.cboPriceLevel.RootElement.AngleTransform = ((float)(resources.GetObject("cboPriceLevel.RootElement.AngleTransform")));
            this.cboPriceLevel.RootElement.FlipText = ((bool)(resources.GetObject("cboPriceLevel.RootElement.FlipText")));
            this.cboPriceLevel.RootElement.KeyTip = resources.GetString("cboPriceLevel.RootElement.KeyTip");
            this.cboPriceLevel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboPriceLevel.RootElement.Margin")));
            this.cboPriceLevel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboPriceLevel.RootElement.TextOrientation")));
            this.cboPriceLevel.RootElement.ToolTipText = resources.GetString("cboPriceLevel.RootElement.ToolTipText");
            // 
            // radPageView1
            // 
            resources.ApplyResources(this.radPageView1, "radPageView1");
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Controls.Add(this.radPageViewPage3);
            this.radPageView1.Controls.Add(this.radPageViewPage4);
            this.radPageView1.Controls.Add(this.radPageViewPage5);
            this.radPageView1.Controls.Add(this.radPageViewPage6);
            this.radPageView1.Controls.Add(this.radPageViewPage7);
            this.radPageView1.Controls.Add(this.radPageViewPage8);
            this.errorProvider1.SetError(this.radPageView1, resources.GetString("radPageView1.Error"));
            this.errorProvider1.SetIconAlignment(this.radPageView1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radPageView1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radPageView1, ((int)(resources.GetObject("radPageView1.IconPadding"))));
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radPageView1.RootElement.Alignment")));
            this.radPageView1.RootElement.AngleTransform = ((float)(resources.GetObject("radPageView1.RootElement.AngleTransform")));
            this.radPageView1.RootElement.FlipText = ((bool)(resources.GetObject("radPageView1.RootElement.FlipText")));
            this.radPageView1.RootElement.KeyTip = resources.GetString("radPageView1.RootElement.KeyTip");
            this.radPageView1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radPageView1.RootElement.Margin")));
            this.radPageView1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radPageView1.RootElement.TextOrientation")));
            this.radPageView1.RootElement.ToolTipText = resources.GetString("radPageView1.RootElement.ToolTipText");
            this.radPageView1.SelectedPage = this.radPageViewPage1;
            // 
            // radPageViewPage1
            // 
            resources.ApplyResources(this.radPageViewPage1, "radPageViewPage1");
            this.radPageViewPage1.Controls.Add(this.chkBillMergeItems);
            this.radPageViewPage1.Controls.Add(this.chkCloseBillInPubMode);
            this.radPageViewPage1.Controls.Add(this.radCheckBox15);
            this.radPageViewPage1.Controls.Add(this.chkAutoLogout);
            this.radPageViewPage1.Controls.Add(this.radTextBox14);
            this.radPageViewPage1.Controls.Add(this.radLabel41);
            this.radPageViewPage1.Controls.Add(this.radCheckBox13);
            this.radPageViewPage1.Controls.Add(this.radLabel35);
            this.radPageViewPage1.Controls.Add(this.cboParentPOS);
            this.radPageViewPage1.Controls.Add(this.txtFontSizeRatio);
            this.radPageViewPage1.Controls.Add(this.radTextBox10);
            this.radPageViewPage1.Controls.Add(this.radGroupBox2);
            this.radPageViewPage1.Controls.Add(this.radGroupBox1);
            this.radPageViewPage1.Controls.Add(this.chkTakeOutAuto);
            this.radPageViewPage1.Controls.Add(this.radCheckBox12);
            this.radPageViewPage1.Controls.Add(this.chkBillQuickClose);
            this.radPageViewPage1.Controls.Add(this.chkTakeOutFunc);
            this.radPageViewPage1.Controls.Add(this.lblNote);
            this.radPageViewPage1.Controls.Add(this.radLabel11);
            this.radPageViewPage1.Controls.Add(this.cboStock);
            this.radPageViewPage1.Controls.Add(this.cboPriceLevel);
            this.radPageViewPage1.Controls.Add(this.lblStock);
            this.radPageViewPage1.Controls.Add(this.cboProductStock);
            this.radPageViewPage1.Controls.Add(this.radLabel3);
            this.radPageViewPage1.Controls.Add(this.radTextBox1);
            this.radPageViewPage1.Controls.Add(this.radLabel29);
            this.radPageViewPage1.Controls.Add(this.radLabel2);
            this.radPageViewPage1.Controls.Add(this.radLabel1);
            this.radPageViewPage1.Controls.Add(this.optEan2);
            this.radPageViewPage1.Controls.Add(this.optName);
            this.radPageViewPage1.Controls.Add(this.optItemNo);
            this.radPageViewPage1.Controls.Add(this.optEan1);
            this.radPageViewPage1.Controls.Add(this.enumList1);
            this.errorProvider1.SetError(this.radPageViewPage1, resources.GetString("radPageViewPage1.Error"));
            this.errorProvider1.SetIconAlignment(this.radPageViewPage1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radPageViewPage1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radPageViewPage1, ((int)(resources.GetObject("radPageViewPage1.IconPadding"))));
            this.radPageViewPage1.ItemSize = new System.Drawing.SizeF(118F, 28F);
            this.radPageViewPage1.Name = "radPageViewPage1";
            // 
            // chkBillMergeItems
            // 
            resources.ApplyResources(this.chkBillMergeItems, "chkBillMergeItems");
            this.chkBillMergeItems.BackColor = System.Drawing.Color.Transparent;
            this.chkBillMergeItems.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "BillMergeItems", true));
            this.errorProvider1.SetError(this.chkBillMergeItems, resources.GetString("chkBillMergeItems.Error"));
            this.errorProvider1.SetIconAlignment(this.chkBillMergeItems, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkBillMergeItems.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkBillMergeItems, ((int)(resources.GetObject("chkBillMergeItems.IconPadding"))));
            this.chkBillMergeItems.Name = "chkBillMergeItems";
            this.chkBillMergeItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBillMergeItems.RootElement.Alignment")));
            this.chkBillMergeItems.RootElement.AngleTransform = ((float)(resources.GetObject("chkBillMergeItems.RootElement.AngleTransform")));
            this.chkBillMergeItems.RootElement.FlipText = ((bool)(resources.GetObject("chkBillMergeItems.RootElement.FlipText")));
            this.chkBillMergeItems.RootElement.KeyTip = resources.GetString("chkBillMergeItems.RootElement.KeyTip");
            this.chkBillMergeItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkBillMergeItems.RootElement.Margin")));
            this.chkBillMergeItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkBillMergeItems.RootElement.TextOrientation")));
            this.chkBillMergeItems.RootElement.ToolTipText = resources.GetString("chkBillMergeItems.RootElement.ToolTipText");
            // 
            // chkCloseBillInPubMode
            // 
            resources.ApplyResources(this.chkCloseBillInPubMode, "chkCloseBillInPubMode");
            this.chkCloseBillInPubMode.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "CloseBillInPubMode", true));
            this.errorProvider1.SetError(this.chkCloseBillInPubMode, resources.GetString("chkCloseBillInPubMode.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCloseBillInPubMode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCloseBillInPubMode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCloseBillInPubMode, ((int)(resources.GetObject("chkCloseBillInPubMode.IconPadding"))));
            this.chkCloseBillInPubMode.Name = "chkCloseBillInPubMode";
            this.chkCloseBillInPubMode.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkCloseBillInPubMode.RootElement.Alignment")));
            this.chkCloseBillInPubMode.RootElement.AngleTransform = ((float)(resources.GetObject("chkCloseBillInPubMode.RootElement.AngleTransform")));
            this.chkCloseBillInPubMode.RootElement.FlipText = ((bool)(resources.GetObject("chkCloseBillInPubMode.RootElement.FlipText")));
            this.chkCloseBillInPubMode.RootElement.KeyTip = resources.GetString("chkCloseBillInPubMode.RootElement.KeyTip");
            this.chkCloseBillInPubMode.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkCloseBillInPubMode.RootElement.Margin")));
            this.chkCloseBillInPubMode.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkCloseBillInPubMode.RootElement.TextOrientation")));
            this.chkCloseBillInPubMode.RootElement.ToolTipText = resources.GetString("chkCloseBillInPubMode.RootElement.ToolTipText");
            // 
            // radCheckBox15
            // 
            resources.ApplyResources(this.radCheckBox15, "radCheckBox15");
            this.radCheckBox15.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "CloseShiftValidation", true));
            this.errorProvider1.SetError(this.radCheckBox15, resources.GetString("radCheckBox15.Error"));
            this.errorProvider1.SetIconAlignment(this.radCheckBox15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox15.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radCheckBox15, ((int)(resources.GetObject("radCheckBox15.IconPadding"))));
            this.radCheckBox15.Name = "radCheckBox15";
            this.radCheckBox15.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox15.RootElement.Alignment")));
            this.radCheckBox15.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox15.RootElement.AngleTransform")));
            this.radCheckBox15.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox15.RootElement.FlipText")));
            this.radCheckBox15.RootElement.KeyTip = resources.GetString("radCheckBox15.RootElement.KeyTip");
            this.radCheckBox15.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox15.RootElement.Margin")));
            this.radCheckBox15.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox15.RootElement.TextOrientation")));
            this.radCheckBox15.RootElement.ToolTipText = resources.GetString("radCheckBox15.RootElement.ToolTipText");
            // 
            // chkAutoLogout
            // 
            resources.ApplyResources(this.chkAutoLogout, "chkAutoLogout");
            this.chkAutoLogout.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "AutoLogout", true));
            this.errorProvider1.SetError(this.chkAutoLogout, resources.GetString("chkAutoLogout.Error"));
            this.errorProvider1.SetIconAlignment(this.chkAutoLogout, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkAutoLogout.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkAutoLogout, ((int)(resources.GetObject("chkAutoLogout.IconPadding"))));
            this.chkAutoLogout.Name = "chkAutoLogout";
            this.chkAutoLogout.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkAutoLogout.RootElement.Alignment")));
            this.chkAutoLogout.RootElement.AngleTransform = ((float)(resources.GetObject("chkAutoLogout.RootElement.AngleTransform")));
            this.chkAutoLogout.RootElement.FlipText = ((bool)(resources.GetObject("chkAutoLogout.RootElement.FlipText")));
            this.chkAutoLogout.RootElement.KeyTip = resources.GetString("chkAutoLogout.RootElement.KeyTip");
            this.chkAutoLogout.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkAutoLogout.RootElement.Margin")));
            this.chkAutoLogout.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkAutoLogout.RootElement.TextOrientation")));
            this.chkAutoLogout.RootElement.ToolTipText = resources.GetString("chkAutoLogout.RootElement.ToolTipText");
            // 
            // radLabel41
            // 
            resources.ApplyResources(this.radLabel41, "radLabel41");
            this.radLabel41.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel41, resources.GetString("radLabel41.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel41, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel41.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel41, ((int)(resources.GetObject("radLabel41.IconPadding"))));
            this.radLabel41.Name = "radLabel41";
            this.radLabel41.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel41.RootElement.Alignment")));
            this.radLabel41.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel41.RootElement.AngleTransform")));
            this.radLabel41.RootElement.FlipText = ((bool)(resources.GetObject("radLabel41.RootElement.FlipText")));
            this.radLabel41.RootElement.KeyTip = resources.GetString("radLabel41.RootElement.KeyTip");
            this.radLabel41.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel41.RootElement.Margin")));
            this.radLabel41.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel41.RootElement.TextOrientation")));
            this.radLabel41.RootElement.ToolTipText = resources.GetString("radLabel41.RootElement.ToolTipText");
            // 
            // radCheckBox13
            // 
            resources.ApplyResources(this.radCheckBox13, "radCheckBox13");
            this.radCheckBox13.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "OpenCashDrawer", true));
            this.errorProvider1.SetError(this.radCheckBox13, resources.GetString("radCheckBox13.Error"));
            this.errorProvider1.SetIconAlignment(this.radCheckBox13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox13.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radCheckBox13, ((int)(resources.GetObject("radCheckBox13.IconPadding"))));
            this.radCheckBox13.Name = "radCheckBox13";
            this.radCheckBox13.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox13.RootElement.Alignment")));
            this.radCheckBox13.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox13.RootElement.AngleTransform")));
            this.radCheckBox13.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox13.RootElement.FlipText")));
            this.radCheckBox13.RootElement.KeyTip = resources.GetString("radCheckBox13.RootElement.KeyTip");
            this.radCheckBox13.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox13.RootElement.Margin")));
            this.radCheckBox13.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox13.RootElement.TextOrientation")));
            this.radCheckBox13.RootElement.ToolTipText = resources.GetString("radCheckBox13.RootElement.ToolTipText");
            // 
            // radLabel35
            // 
            resources.ApplyResources(this.radLabel35, "radLabel35");
            this.radLabel35.BackColor = System.Drawing.Color.Transparent;
            this.errorProvider1.SetError(this.radLabel35, resources.GetString("radLabel35.Error"));
            this.errorProvider1.SetIconAlignment(this.radLabel35, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel35.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radLabel35, ((int)(resources.GetObject("radLabel35.IconPadding"))));
            this.radLabel35.Name = "radLabel35";
            this.radLabel35.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel35.RootElement.Alignment")));
            this.radLabel35.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel35.RootElement.AngleTransform")));
            this.radLabel35.RootElement.FlipText = ((bool)(resources.GetObject("radLabel35.RootElement.FlipText")));
            this.radLabel35.RootElement.KeyTip = resources.GetString("radLabel35.RootElement.KeyTip");
            this.radLabel35.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel35.RootElement.Margin")));
            this.radLabel35.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel35.RootElement.TextOrientation")));
            this.radLabel35.RootElement.ToolTipText = resources.GetString("radLabel35.RootElement.ToolTipText");
            // 
            // cboParentPOS
            // 
            resources.ApplyResources(this.cboParentPOS, "cboParentPOS");
            this.cboParentPOS.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcPOSConfig, "POSForClose_FK", true));
            this.cboParentPOS.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.errorProvider1.SetError(this.cboParentPOS, resources.GetString("cboParentPOS.Error"));
            this.errorProvider1.SetIconAlignment(this.cboParentPOS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboParentPOS.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cboParentPOS, ((int)(resources.GetObject("cboParentPOS.IconPadding"))));
            this.cboParentPOS.Name = "cboParentPOS";
            this.cboParentPOS.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboParentPOS.RootElement.Alignment")));
            this.cboParentPOS.RootElement.AngleTransform = ((float)(resources.GetObject("cboParentPOS.RootElement.AngleTransform")));
            this.cboParentPOS.RootElement.FlipText = ((bool)(resources.GetObject("cboParentPOS.RootElement.FlipText")));
            this.cboParentPOS.RootElement.KeyTip = resources.GetString("cboParentPOS.RootElement.KeyTip");
            this.cboParentPOS.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboParentPOS.RootElement.Margin")));
            this.cboParentPOS.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboParentPOS.RootElement.TextOrientation")));
            this.cboParentPOS.RootElement.ToolTipText = resources.GetString("cboParentPOS.RootElement.ToolTipText");
            // 
            // txtFontSizeRatio
            // 
            resources.ApplyResources(this.txtFontSizeRatio, "txtFontSizeRatio");
            this.txtFontSizeRatio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcPOSConfig, "FontSizeRatio", true));
        }
        #endregion InitializeComponent
    }
}
