using System.Text;

namespace POS.Expert.Forms {
  public partial class POSConfigForm : Telerik.WinControls.UI.RadForm {
    /// <summary>
    /// Resource keys are built from control names, so renaming a control breaks these lookups.
    /// </summary>
    private void InitializeComponentPart4() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSConfigForm));
      this.errorProvider1.SetError(this.txtFontSizeRatio, resources.GetString("txtFontSizeRatio.Error"));
      this.errorProvider1.SetIconAlignment(this.txtFontSizeRatio, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFontSizeRatio.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.txtFontSizeRatio, ((int)(resources.GetObject("txtFontSizeRatio.IconPadding"))));
      this.txtFontSizeRatio.Name = "txtFontSizeRatio";
      this.txtFontSizeRatio.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtFontSizeRatio.RootElement.Alignment")));
      this.txtFontSizeRatio.RootElement.AngleTransform = ((float)(resources.GetObject("txtFontSizeRatio.RootElement.AngleTransform")));
      this.txtFontSizeRatio.RootElement.FlipText = ((bool)(resources.GetObject("txtFontSizeRatio.RootElement.FlipText")));
      this.txtFontSizeRatio.RootElement.KeyTip = resources.GetString("txtFontSizeRatio.RootElement.KeyTip");
      this.txtFontSizeRatio.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtFontSizeRatio.RootElement.Margin")));
      this.txtFontSizeRatio.RootElement.StretchVertically = true;
      this.txtFontSizeRatio.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtFontSizeRatio.RootElement.TextOrientation")));
      this.txtFontSizeRatio.RootElement.ToolTipText = resources.GetString("txtFontSizeRatio.RootElement.ToolTipText");
      // 
      // radGroupBox2
      // 
      resources.ApplyResources(this.radGroupBox2, "radGroupBox2");
      this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.radGroupBox2.Controls.Add(this.chkShowImages);
      this.radGroupBox2.Controls.Add(this.radTextBox9);
      this.radGroupBox2.Controls.Add(this.txtNote);
      this.radGroupBox2.Controls.Add(this.radLabel23);
      this.radGroupBox2.Controls.Add(this.radLabel24);
      this.errorProvider1.SetError(this.radGroupBox2, resources.GetString("radGroupBox2.Error"));
      this.errorProvider1.SetIconAlignment(this.radGroupBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radGroupBox2.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radGroupBox2, ((int)(resources.GetObject("radGroupBox2.IconPadding"))));
      this.radGroupBox2.Name = "radGroupBox2";
      this.radGroupBox2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox2.RootElement.Alignment")));
      this.radGroupBox2.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox2.RootElement.AngleTransform")));
      this.radGroupBox2.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox2.RootElement.FlipText")));
      this.radGroupBox2.RootElement.KeyTip = resources.GetString("radGroupBox2.RootElement.KeyTip");
      this.radGroupBox2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox2.RootElement.Margin")));
      this.radGroupBox2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox2.RootElement.TextOrientation")));
      this.radGroupBox2.RootElement.ToolTipText = resources.GetString("radGroupBox2.RootElement.ToolTipText");
      // 
      // chkShowImages
      // 
      resources.ApplyResources(this.chkShowImages, "chkShowImages");
      this.chkShowImages.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "ShowImages", true));
      this.errorProvider1.SetError(this.chkShowImages, resources.GetString("chkShowImages.Error"));
      this.errorProvider1.SetIconAlignment(this.chkShowImages, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkShowImages.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.chkShowImages, ((int)(resources.GetObject("chkShowImages.IconPadding"))));
      this.chkShowImages.Name = "chkShowImages";
      this.chkShowImages.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkShowImages.RootElement.Alignment")));
      this.chkShowImages.RootElement.AngleTransform = ((float)(resources.GetObject("chkShowImages.RootElement.AngleTransform")));
      this.chkShowImages.RootElement.FlipText = ((bool)(resources.GetObject("chkShowImages.RootElement.FlipText")));
      this.chkShowImages.RootElement.KeyTip = resources.GetString("chkShowImages.RootElement.KeyTip");
      this.chkShowImages.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkShowImages.RootElement.Margin")));
      this.chkShowImages.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkShowImages.RootElement.TextOrientation")));
      this.chkShowImages.RootElement.ToolTipText = resources.GetString("chkShowImages.RootElement.ToolTipText");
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
      this.radLabel23.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel23.RootElement.AngleTransform")));
      this.radLabel23.RootElement.FlipText = ((bool)(resources.GetObject("radLabel23.RootElement.FlipText")));
      this.radLabel23.RootElement.KeyTip = resources.GetString("radLabel23.RootElement.KeyTip");
      this.radLabel23.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel23.RootElement.Margin")));
      this.radLabel23.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel23.RootElement.TextOrientation")));
      this.radLabel23.RootElement.ToolTipText = resources.GetString("radLabel23.RootElement.ToolTipText");
      // 
      // radLabel24
      // 
      resources.ApplyResources(this.radLabel24, "radLabel24");
      this.radLabel24.BackColor = System.Drawing.Color.Transparent;
      this.errorProvider1.SetError(this.radLabel24, resources.GetString("radLabel24.Error"));
      this.errorProvider1.SetIconAlignment(this.radLabel24, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel24.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radLabel24, ((int)(resources.GetObject("radLabel24.IconPadding"))));
      this.radLabel24.Name = "radLabel24";
      this.radLabel24.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel24.RootElement.Alignment")));
      this.radLabel24.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel24.RootElement.AngleTransform")));
      this.radLabel24.RootElement.FlipText = ((bool)(resources.GetObject("radLabel24.RootElement.FlipText")));
      this.radLabel24.RootElement.KeyTip = resources.GetString("radLabel24.RootElement.KeyTip");
      this.radLabel24.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel24.RootElement.Margin")));
      this.radLabel24.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel24.RootElement.TextOrientation")));
      this.radLabel24.RootElement.ToolTipText = resources.GetString("radLabel24.RootElement.ToolTipText");
      // 
      // radGroupBox1
      // 
      resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
      this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.radGroupBox1.BackColor = System.Drawing.Color.Transparent;
      this.radGroupBox1.Controls.Add(this.optCalculator);
      this.radGroupBox1.Controls.Add(this.optCategoryBrowser);
      this.errorProvider1.SetError(this.radGroupBox1, resources.GetString("radGroupBox1.Error"));
      this.errorProvider1.SetIconAlignment(this.radGroupBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radGroupBox1.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radGroupBox1, ((int)(resources.GetObject("radGroupBox1.IconPadding"))));
      this.radGroupBox1.Name = "radGroupBox1";
      this.radGroupBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox1.RootElement.Alignment")));
      this.radGroupBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox1.RootElement.AngleTransform")));
      this.radGroupBox1.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox1.RootElement.FlipText")));
      this.radGroupBox1.RootElement.KeyTip = resources.GetString("radGroupBox1.RootElement.KeyTip");
      this.radGroupBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox1.RootElement.Margin")));
      this.radGroupBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox1.RootElement.TextOrientation")));
      this.radGroupBox1.RootElement.ToolTipText = resources.GetString("radGroupBox1.RootElement.ToolTipText");
      // 
      // optCalculator
      // 
      resources.ApplyResources(this.optCalculator, "optCalculator");
      this.optCalculator.BackColor = System.Drawing.Color.Transparent;
      this.errorProvider1.SetError(this.optCalculator, resources.GetString("optCalculator.Error"));
      this.errorProvider1.SetIconAlignment(this.optCalculator, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("optCalculator.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.optCalculator, ((int)(resources.GetObject("optCalculator.IconPadding"))));
      this.optCalculator.Name = "optCalculator";
      this.optCalculator.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optCalculator.RootElement.Alignment")));
      this.optCalculator.RootElement.AngleTransform = ((float)(resources.GetObject("optCalculator.RootElement.AngleTransform")));
      this.optCalculator.RootElement.FlipText = ((bool)(resources.GetObject("optCalculator.RootElement.FlipText")));
      this.optCalculator.RootElement.KeyTip = resources.GetString("optCalculator.RootElement.KeyTip");
      this.optCalculator.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optCalculator.RootElement.Margin")));
      this.optCalculator.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optCalculator.RootElement.TextOrientation")));
      this.optCalculator.RootElement.ToolTipText = resources.GetString("optCalculator.RootElement.ToolTipText");
      // 
      // optCategoryBrowser
      // 
      resources.ApplyResources(this.optCategoryBrowser, "optCategoryBrowser");
      this.optCategoryBrowser.BackColor = System.Drawing.Color.Transparent;
      this.optCategoryBrowser.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "IsCategoryBrowserDefault", true));
      this.errorProvider1.SetError(this.optCategoryBrowser, resources.GetString("optCategoryBrowser.Error"));
      this.errorProvider1.SetIconAlignment(this.optCategoryBrowser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("optCategoryBrowser.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.optCategoryBrowser, ((int)(resources.GetObject("optCategoryBrowser.IconPadding"))));
      this.optCategoryBrowser.Name = "optCategoryBrowser";
      this.optCategoryBrowser.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optCategoryBrowser.RootElement.Alignment")));
      this.optCategoryBrowser.RootElement.AngleTransform = ((float)(resources.GetObject("optCategoryBrowser.RootElement.AngleTransform")));
      this.optCategoryBrowser.RootElement.FlipText = ((bool)(resources.GetObject("optCategoryBrowser.RootElement.FlipText")));
      this.optCategoryBrowser.RootElement.KeyTip = resources.GetString("optCategoryBrowser.RootElement.KeyTip");
      this.optCategoryBrowser.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optCategoryBrowser.RootElement.Margin")));
      this.optCategoryBrowser.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optCategoryBrowser.RootElement.TextOrientation")));
      this.optCategoryBrowser.RootElement.ToolTipText = resources.GetString("optCategoryBrowser.RootElement.ToolTipText");
      // 
      // chkTakeOutAuto
      // 
      resources.ApplyResources(this.chkTakeOutAuto, "chkTakeOutAuto");
      this.chkTakeOutAuto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "TakeOutAuto", true));
      this.errorProvider1.SetError(this.chkTakeOutAuto, resources.GetString("chkTakeOutAuto.Error"));
      this.errorProvider1.SetIconAlignment(this.chkTakeOutAuto, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkTakeOutAuto.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.chkTakeOutAuto, ((int)(resources.GetObject("chkTakeOutAuto.IconPadding"))));
      this.chkTakeOutAuto.Name = "chkTakeOutAuto";
      this.chkTakeOutAuto.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkTakeOutAuto.RootElement.Alignment")));
      this.chkTakeOutAuto.RootElement.AngleTransform = ((float)(resources.GetObject("chkTakeOutAuto.RootElement.AngleTransform")));
      this.chkTakeOutAuto.RootElement.FlipText = ((bool)(resources.GetObject("chkTakeOutAuto.RootElement.FlipText")));
      this.chkTakeOutAuto.RootElement.KeyTip = resources.GetString("chkTakeOutAuto.RootElement.KeyTip");
      this.chkTakeOutAuto.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkTakeOutAuto.RootElement.Margin")));
      this.chkTakeOutAuto.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkTakeOutAuto.RootElement.TextOrientation")));
      this.chkTakeOutAuto.RootElement.ToolTipText = resources.GetString("chkTakeOutAuto.RootElement.ToolTipText");
      // 
      // radCheckBox12
      // 
      resources.ApplyResources(this.radCheckBox12, "radCheckBox12");
      this.radCheckBox12.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "UseVirtualKeyboard", true));
      this.errorProvider1.SetError(this.radCheckBox12, resources.GetString("radCheckBox12.Error"));
      this.errorProvider1.SetIconAlignment(this.radCheckBox12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox12.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radCheckBox12, ((int)(resources.GetObject("radCheckBox12.IconPadding"))));
      this.radCheckBox12.Name = "radCheckBox12";
      this.radCheckBox12.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox12.RootElement.Alignment")));
      this.radCheckBox12.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox12.RootElement.AngleTransform")));
      this.radCheckBox12.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox12.RootElement.FlipText")));
      this.radCheckBox12.RootElement.KeyTip = resources.GetString("radCheckBox12.RootElement.KeyTip");
      this.radCheckBox12.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox12.RootElement.Margin")));
      this.radCheckBox12.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox12.RootElement.TextOrientation")));
      this.radCheckBox12.RootElement.ToolTipText = resources.GetString("radCheckBox12.RootElement.ToolTipText");
      this.radCheckBox12.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkTakeOutFunc_ToggleStateChanged);
      // 
      // chkBillQuickClose
      // 
      resources.ApplyResources(this.chkBillQuickClose, "chkBillQuickClose");
      this.chkBillQuickClose.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "BillQuickClose", true));
      this.errorProvider1.SetError(this.chkBillQuickClose, resources.GetString("chkBillQuickClose.Error"));
      this.errorProvider1.SetIconAlignment(this.chkBillQuickClose, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkBillQuickClose.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.chkBillQuickClose, ((int)(resources.GetObject("chkBillQuickClose.IconPadding"))));
      this.chkBillQuickClose.Name = "chkBillQuickClose";
      this.chkBillQuickClose.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBillQuickClose.RootElement.Alignment")));
      this.chkBillQuickClose.RootElement.AngleTransform = ((float)(resources.GetObject("chkBillQuickClose.RootElement.AngleTransform")));
      this.chkBillQuickClose.RootElement.FlipText = ((bool)(resources.GetObject("chkBillQuickClose.RootElement.FlipText")));
      this.chkBillQuickClose.RootElement.KeyTip = resources.GetString("chkBillQuickClose.RootElement.KeyTip");
      this.chkBillQuickClose.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkBillQuickClose.RootElement.Margin")));
      this.chkBillQuickClose.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkBillQuickClose.RootElement.TextOrientation")));
      this.chkBillQuickClose.RootElement.ToolTipText = resources.GetString("chkBillQuickClose.RootElement.ToolTipText");
      this.chkBillQuickClose.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkTakeOutFunc_ToggleStateChanged);
      // 
      // chkTakeOutFunc
      // 
      resources.ApplyResources(this.chkTakeOutFunc, "chkTakeOutFunc");
      this.chkTakeOutFunc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "TakeOutFunction", true));
      this.errorProvider1.SetError(this.chkTakeOutFunc, resources.GetString("chkTakeOutFunc.Error"));
      this.errorProvider1.SetIconAlignment(this.chkTakeOutFunc, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkTakeOutFunc.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.chkTakeOutFunc, ((int)(resources.GetObject("chkTakeOutFunc.IconPadding"))));
      this.chkTakeOutFunc.Name = "chkTakeOutFunc";
      this.chkTakeOutFunc.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkTakeOutFunc.RootElement.Alignment")));
      this.chkTakeOutFunc.RootElement.AngleTransform = ((float)(resources.GetObject("chkTakeOutFunc.RootElement.AngleTransform")));
      this.chkTakeOutFunc.RootElement.FlipText = ((bool)(resources.GetObject("chkTakeOutFunc.RootElement.FlipText")));
      this.chkTakeOutFunc.RootElement.KeyTip = resources.GetString("chkTakeOutFunc.RootElement.KeyTip");
      this.chkTakeOutFunc.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkTakeOutFunc.RootElement.Margin")));
      this.chkTakeOutFunc.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkTakeOutFunc.RootElement.TextOrientation")));
      this.chkTakeOutFunc.RootElement.ToolTipText = resources.GetString("chkTakeOutFunc.RootElement.ToolTipText");
      this.chkTakeOutFunc.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkTakeOutFunc_ToggleStateChanged);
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
      this.radLabel29.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel29.RootElement.AngleTransform")));
      this.radLabel29.RootElement.FlipText = ((bool)(resources.GetObject("radLabel29.RootElement.FlipText")));
      this.radLabel29.RootElement.KeyTip = resources.GetString("radLabel29.RootElement.KeyTip");
      this.radLabel29.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel29.RootElement.Margin")));
      this.radLabel29.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel29.RootElement.TextOrientation")));
      this.radLabel29.RootElement.ToolTipText = resources.GetString("radLabel29.RootElement.ToolTipText");
      // 
      // enumList1
      // 
      resources.ApplyResources(this.enumList1, "enumList1");
      this.enumList1.BackColor = System.Drawing.Color.Transparent;
      this.enumList1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcPOSConfig, "paymentTypes", true));
      this.enumList1.EnumType = global::POS.DataService.Services.EnumerationType.PaymentType;
      this.errorProvider1.SetError(this.enumList1, resources.GetString("enumList1.Error"));
      this.enumList1.ExclusiveMode = false;
      this.enumList1.GroupBoxTitle = "Spôsob platby";
      this.errorProvider1.SetIconAlignment(this.enumList1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("enumList1.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.enumList1, ((int)(resources.GetObject("enumList1.IconPadding"))));
      this.enumList1.Name = "enumList1";
      this.enumList1.SelectedValue = 0;
      // 
      // radPageViewPage2
      // 
      resources.ApplyResources(this.radPageViewPage2, "radPageViewPage2");
      this.radPageViewPage2.Controls.Add(this.radCheckBox16);
      this.radPageViewPage2.Controls.Add(this.radTextBox8);
      this.radPageViewPage2.Controls.Add(this.radTextBox11);
      this.radPageViewPage2.Controls.Add(this.radTextBox15);
      this.radPageViewPage2.Controls.Add(this.txtBillPrinterPath);
      this.radPageViewPage2.Controls.Add(this.radTextBox17);
      this.radPageViewPage2.Controls.Add(this.chkPrintVatColumn);
      this.radPageViewPage2.Controls.Add(this.radLabel9);
      this.radPageViewPage2.Controls.Add(this.radLabel4);
      this.radPageViewPage2.Controls.Add(this.radLabel43);
      this.radPageViewPage2.Controls.Add(this.radCheckBox14);
      this.radPageViewPage2.Controls.Add(this.chkPrintCustomerOrder);
      this.radPageViewPage2.Controls.Add(this.radLabel40);
      this.radPageViewPage2.Controls.Add(this.radLabel39);
      this.radPageViewPage2.Controls.Add(this.chkPrintOrderNo);
      this.radPageViewPage2.Controls.Add(this.chkPrintCanceledItems);
      this.radPageViewPage2.Controls.Add(this.radCheckBox9);
      this.radPageViewPage2.Controls.Add(this.radCheckBox7);
      this.radPageViewPage2.Controls.Add(this.radCheckBox6);
      this.radPageViewPage2.Controls.Add(this.radCheckBox5);
      this.radPageViewPage2.Controls.Add(this.radLabel25);
      this.radPageViewPage2.Controls.Add(this.radCheckBox4);
      this.radPageViewPage2.Controls.Add(this.radCheckBox3);
      this.radPageViewPage2.Controls.Add(this.radLabel22);
      this.radPageViewPage2.Controls.Add(this.radCheckBox11);
      this.radPageViewPage2.Controls.Add(this.radCheckBox10);
      this.radPageViewPage2.Controls.Add(this.radCheckBox2);
      this.radPageViewPage2.Controls.Add(this.chkPrintInTextMode);
      this.radPageViewPage2.Controls.Add(this.chkPrintPLU);
      this.radPageViewPage2.Controls.Add(this.radTextBox2);
      this.radPageViewPage2.Controls.Add(this.radLabel8);
      this.radPageViewPage2.Controls.Add(this.radTextBox3);
      this.radPageViewPage2.Controls.Add(this.radTextBox5);
      this.radPageViewPage2.Controls.Add(this.radTextBox6);
      this.radPageViewPage2.Controls.Add(this.radTextBox7);
      this.radPageViewPage2.Controls.Add(this.txtAdvertisment);
      this.radPageViewPage2.Controls.Add(this.radLabel7);
      this.radPageViewPage2.Controls.Add(this.radLabel10);
      this.radPageViewPage2.Controls.Add(this.radLabel5);
      this.radPageViewPage2.Controls.Add(this.txtHeader);
      this.radPageViewPage2.Controls.Add(this.radLabel21);
      this.radPageViewPage2.Controls.Add(this.radTextBox4);
      this.radPageViewPage2.Controls.Add(this.radLabel6);
      this.errorProvider1.SetError(this.radPageViewPage2, resources.GetString("radPageViewPage2.Error"));
      this.errorProvider1.SetIconAlignment(this.radPageViewPage2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radPageViewPage2.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radPageViewPage2, ((int)(resources.GetObject("radPageViewPage2.IconPadding"))));
      this.radPageViewPage2.ItemSize = new System.Drawing.SizeF(81F, 28F);
      this.radPageViewPage2.Name = "radPageViewPage2";
      // 
      // radCheckBox16
      // 
      resources.ApplyResources(this.radCheckBox16, "radCheckBox16");
      this.radCheckBox16.BackColor = System.Drawing.Color.Transparent;
      this.radCheckBox16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "SetTableNameByUser", true));
      this.errorProvider1.SetError(this.radCheckBox16, resources.GetString("radCheckBox16.Error"));
      this.errorProvider1.SetIconAlignment(this.radCheckBox16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox16.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radCheckBox16, ((int)(resources.GetObject("radCheckBox16.IconPadding"))));
      this.radCheckBox16.Name = "radCheckBox16";
      this.radCheckBox16.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox16.RootElement.Alignment")));
      this.radCheckBox16.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox16.RootElement.AngleTransform")));
      this.radCheckBox16.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox16.RootElement.FlipText")));
      this.radCheckBox16.RootElement.KeyTip = resources.GetString("radCheckBox16.RootElement.KeyTip");
      this.radCheckBox16.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox16.RootElement.Margin")));
      this.radCheckBox16.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox16.RootElement.TextOrientation")));
      this.radCheckBox16.RootElement.ToolTipText = resources.GetString("radCheckBox16.RootElement.ToolTipText");
      this.radCheckBox16.TextWrap = true;
      // 
      // radLabel43
      // 
      resources.ApplyResources(this.radLabel43, "radLabel43");
      this.radLabel43.BackColor = System.Drawing.Color.Transparent;
      this.errorProvider1.SetError(this.radLabel43, resources.GetString("radLabel43.Error"));
      this.errorProvider1.SetIconAlignment(this.radLabel43, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel43.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radLabel43, ((int)(resources.GetObject("radLabel43.IconPadding"))));
      this.radLabel43.Name = "radLabel43";
      this.radLabel43.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel43.RootElement.Alignment")));
      this.radLabel43.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel43.RootElement.AngleTransform")));
      this.radLabel43.RootElement.FlipText = ((bool)(resources.GetObject("radLabel43.RootElement.FlipText")));
      this.radLabel43.RootElement.KeyTip = resources.GetString("radLabel43.RootElement.KeyTip");
      this.radLabel43.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel43.RootElement.Margin")));
      this.radLabel43.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel43.RootElement.TextOrientation")));
      this.radLabel43.RootElement.ToolTipText = resources.GetString("radLabel43.RootElement.ToolTipText");
      // 
      // radCheckBox14
      // 
      resources.ApplyResources(this.radCheckBox14, "radCheckBox14");
      this.radCheckBox14.BackColor = System.Drawing.Color.Transparent;
      this.radCheckBox14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "BillPrintAllCurrencies", true));
      this.errorProvider1.SetError(this.radCheckBox14, resources.GetString("radCheckBox14.Error"));
      this.errorProvider1.SetIconAlignment(this.radCheckBox14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox14.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radCheckBox14, ((int)(resources.GetObject("radCheckBox14.IconPadding"))));
      this.radCheckBox14.Name = "radCheckBox14";
      this.radCheckBox14.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox14.RootElement.Alignment")));
      this.radCheckBox14.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox14.RootElement.AngleTransform")));
      this.radCheckBox14.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox14.RootElement.FlipText")));
      this.radCheckBox14.RootElement.KeyTip = resources.GetString("radCheckBox14.RootElement.KeyTip");
      this.radCheckBox14.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox14.RootElement.Margin")));
      this.radCheckBox14.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox14.RootElement.TextOrientation")));
      this.radCheckBox14.RootElement.ToolTipText = resources.GetString("radCheckBox14.RootElement.ToolTipText");
      // 
      // chkPrintCustomerOrder
      // 
      resources.ApplyResources(this.chkPrintCustomerOrder, "chkPrintCustomerOrder");
      this.chkPrintCustomerOrder.BackColor = System.Drawing.Color.Transparent;
      this.chkPrintCustomerOrder.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "PrintCustomerOrder", true));
      this.errorProvider1.SetError(this.chkPrintCustomerOrder, resources.GetString("chkPrintCustomerOrder.Error"));
      this.errorProvider1.SetIconAlignment(this.chkPrintCustomerOrder, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkPrintCustomerOrder.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.chkPrintCustomerOrder, ((int)(resources.GetObject("chkPrintCustomerOrder.IconPadding"))));
      this.chkPrintCustomerOrder.Name = "chkPrintCustomerOrder";
      this.chkPrintCustomerOrder.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkPrintCustomerOrder.RootElement.Alignment")));
      this.chkPrintCustomerOrder.RootElement.AngleTransform = ((float)(resources.GetObject("chkPrintCustomerOrder.RootElement.AngleTransform")));
      this.chkPrintCustomerOrder.RootElement.FlipText = ((bool)(resources.GetObject("chkPrintCustomerOrder.RootElement.FlipText")));
      this.chkPrintCustomerOrder.RootElement.KeyTip = resources.GetString("chkPrintCustomerOrder.RootElement.KeyTip");
      this.chkPrintCustomerOrder.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkPrintCustomerOrder.RootElement.Margin")));
      this.chkPrintCustomerOrder.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkPrintCustomerOrder.RootElement.TextOrientation")));
      this.chkPrintCustomerOrder.RootElement.ToolTipText = resources.GetString("chkPrintCustomerOrder.RootElement.ToolTipText");
      // 
      // radLabel40
      // 
      resources.ApplyResources(this.radLabel40, "radLabel40");
      this.radLabel40.BackColor = System.Drawing.Color.Transparent;
      this.errorProvider1.SetError(this.radLabel40, resources.GetString("radLabel40.Error"));
      this.errorProvider1.SetIconAlignment(this.radLabel40, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel40.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radLabel40, ((int)(resources.GetObject("radLabel40.IconPadding"))));
      this.radLabel40.Name = "radLabel40";
      this.radLabel40.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel40.RootElement.Alignment")));
      this.radLabel40.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel40.RootElement.AngleTransform")));
      this.radLabel40.RootElement.FlipText = ((bool)(resources.GetObject("radLabel40.RootElement.FlipText")));
      this.radLabel40.RootElement.KeyTip = resources.GetString("radLabel40.RootElement.KeyTip");
      this.radLabel40.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel40.RootElement.Margin")));
      this.radLabel40.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel40.RootElement.TextOrientation")));
      this.radLabel40.RootElement.ToolTipText = resources.GetString("radLabel40.RootElement.ToolTipText");
      // 
      // radLabel39
      // 
      resources.ApplyResources(this.radLabel39, "radLabel39");
      this.radLabel39.BackColor = System.Drawing.Color.Transparent;
      this.errorProvider1.SetError(this.radLabel39, resources.GetString("radLabel39.Error"));
      this.errorProvider1.SetIconAlignment(this.radLabel39, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel39.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radLabel39, ((int)(resources.GetObject("radLabel39.IconPadding"))));
      this.radLabel39.Name = "radLabel39";
      this.radLabel39.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel39.RootElement.Alignment")));
      this.radLabel39.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel39.RootElement.AngleTransform")));
      this.radLabel39.RootElement.FlipText = ((bool)(resources.GetObject("radLabel39.RootElement.FlipText")));
      this.radLabel39.RootElement.KeyTip = resources.GetString("radLabel39.RootElement.KeyTip");
      this.radLabel39.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel39.RootElement.Margin")));
      this.radLabel39.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel39.RootElement.TextOrientation")));
      this.radLabel39.RootElement.ToolTipText = resources.GetString("radLabel39.RootElement.ToolTipText");
      // 
      // chkPrintOrderNo
      // 
      resources.ApplyResources(this.chkPrintOrderNo, "chkPrintOrderNo");
      this.chkPrintOrderNo.BackColor = System.Drawing.Color.Transparent;
      this.chkPrintOrderNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "BillPrintOrderNo", true));
      this.errorProvider1.SetError(this.chkPrintOrderNo, resources.GetString("chkPrintOrderNo.Error"));
      this.errorProvider1.SetIconAlignment(this.chkPrintOrderNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkPrintOrderNo.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.chkPrintOrderNo, ((int)(resources.GetObject("chkPrintOrderNo.IconPadding"))));
      this.chkPrintOrderNo.Name = "chkPrintOrderNo";
      this.chkPrintOrderNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkPrintOrderNo.RootElement.Alignment")));
      this.chkPrintOrderNo.RootElement.AngleTransform = ((float)(resources.GetObject("chkPrintOrderNo.RootElement.AngleTransform")));
      this.chkPrintOrderNo.RootElement.FlipText = ((bool)(resources.GetObject("chkPrintOrderNo.RootElement.FlipText")));
      this.chkPrintOrderNo.RootElement.KeyTip = resources.GetString("chkPrintOrderNo.RootElement.KeyTip");
      this.chkPrintOrderNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkPrintOrderNo.RootElement.Margin")));
      this.chkPrintOrderNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkPrintOrderNo.RootElement.TextOrientation")));
      this.chkPrintOrderNo.RootElement.ToolTipText = resources.GetString("chkPrintOrderNo.RootElement.ToolTipText");
      // 
      // chkPrintCanceledItems
      // 
      resources.ApplyResources(this.chkPrintCanceledItems, "chkPrintCanceledItems");
      this.chkPrintCanceledItems.BackColor = System.Drawing.Color.Transparent;
      this.chkPrintCanceledItems.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcPOSConfig, "PrintCanceledItems", true));
      this.errorProvider1.SetError(this.chkPrintCanceledItems, resources.GetString("chkPrintCanceledItems.Error"));
      this.errorProvider1.SetIconAlignment(this.chkPrintCanceledItems, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkPrintCanceledItems.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.chkPrintCanceledItems, ((int)(resources.GetObject("chkPrintCanceledItems.IconPadding"))));
      this.chkPrintCanceledItems.Name = "chkPrintCanceledItems";
      this.chkPrintCanceledItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkPrintCanceledItems.RootElement.Alignment")));
      this.chkPrintCanceledItems.RootElement.AngleTransform = ((float)(resources.GetObject("chkPrintCanceledItems.RootElement.AngleTransform")));
      this.chkPrintCanceledItems.RootElement.FlipText = ((bool)(resources.GetObject("chkPrintCanceledItems.RootElement.FlipText")));
      this.chkPrintCanceledItems.RootElement.KeyTip = resources.GetString("chkPrintCanceledItems.RootElement.KeyTip");
      this.chkPrintCanceledItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkPrintCanceledItems.RootElement.Margin")));
      this.chkPrintCanceledItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkPrintCanceledItems.RootElement.TextOrientation")));
      this.chkPrintCanceledItems.RootElement.ToolTipText = resources.GetString("chkPrintCanceledItems.RootElement.ToolTipText");
      // 
      // radCheckBox9
      // 
      resources.ApplyResources(this.radCheckBox9, "radCheckBox9");
      this.radCheckBox9.BackColor = System.Drawing.Color.Transparent;
      this.radCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "BillGroupByCategory", true));
      this.errorProvider1.SetError(this.radCheckBox9, resources.GetString("radCheckBox9.Error"));
      this.errorProvider1.SetIconAlignment(this.radCheckBox9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox9.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radCheckBox9, ((int)(resources.GetObject("radCheckBox9.IconPadding"))));
      this.radCheckBox9.Name = "radCheckBox9";
      this.radCheckBox9.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox9.RootElement.Alignment")));
      this.radCheckBox9.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox9.RootElement.AngleTransform")));
      this.radCheckBox9.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox9.RootElement.FlipText")));
      this.radCheckBox9.RootElement.KeyTip = resources.GetString("radCheckBox9.RootElement.KeyTip");
      this.radCheckBox9.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox9.RootElement.Margin")));
      this.radCheckBox9.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox9.RootElement.TextOrientation")));
      this.radCheckBox9.RootElement.ToolTipText = resources.GetString("radCheckBox9.RootElement.ToolTipText");
      // 
      // radCheckBox7
      // 
      resources.ApplyResources(this.radCheckBox7, "radCheckBox7");
      this.radCheckBox7.BackColor = System.Drawing.Color.Transparent;
      this.radCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "BillPrintVatSummary", true));
      this.errorProvider1.SetError(this.radCheckBox7, resources.GetString("radCheckBox7.Error"));
      this.errorProvider1.SetIconAlignment(this.radCheckBox7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox7.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radCheckBox7, ((int)(resources.GetObject("radCheckBox7.IconPadding"))));
      this.radCheckBox7.Name = "radCheckBox7";
      this.radCheckBox7.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox7.RootElement.Alignment")));
      this.radCheckBox7.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox7.RootElement.AngleTransform")));
      this.radCheckBox7.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox7.RootElement.FlipText")));
      this.radCheckBox7.RootElement.KeyTip = resources.GetString("radCheckBox7.RootElement.KeyTip");
      this.radCheckBox7.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox7.RootElement.Margin")));
      this.radCheckBox7.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox7.RootElement.TextOrientation")));
      this.radCheckBox7.RootElement.ToolTipText = resources.GetString("radCheckBox7.RootElement.ToolTipText");
      // 
      // radCheckBox6
      // 
      resources.ApplyResources(this.radCheckBox6, "radCheckBox6");
      this.radCheckBox6.BackColor = System.Drawing.Color.Transparent;
      this.radCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "BillIgnoreZeroPriceItem", true));
      this.errorProvider1.SetError(this.radCheckBox6, resources.GetString("radCheckBox6.Error"));
      this.errorProvider1.SetIconAlignment(this.radCheckBox6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox6.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radCheckBox6, ((int)(resources.GetObject("radCheckBox6.IconPadding"))));
      this.radCheckBox6.Name = "radCheckBox6";
      this.radCheckBox6.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox6.RootElement.Alignment")));
      this.radCheckBox6.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox6.RootElement.AngleTransform")));
      this.radCheckBox6.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox6.RootElement.FlipText")));
      this.radCheckBox6.RootElement.KeyTip = resources.GetString("radCheckBox6.RootElement.KeyTip");
      this.radCheckBox6.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox6.RootElement.Margin")));
      this.radCheckBox6.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox6.RootElement.TextOrientation")));
      this.radCheckBox6.RootElement.ToolTipText = resources.GetString("radCheckBox6.RootElement.ToolTipText");
      // 
      // radCheckBox5
      // 
      resources.ApplyResources(this.radCheckBox5, "radCheckBox5");
      this.radCheckBox5.BackColor = System.Drawing.Color.Transparent;
      this.radCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", this.srcPOSConfig, "BillGroupItems", true));
      this.errorProvider1.SetError(this.radCheckBox5, resources.GetString("radCheckBox5.Error"));
      this.errorProvider1.SetIconAlignment(this.radCheckBox5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radCheckBox5.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radCheckBox5, ((int)(resources.GetObject("radCheckBox5.IconPadding"))));
      this.radCheckBox5.Name = "radCheckBox5";
      this.radCheckBox5.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radCheckBox5.RootElement.Alignment")));
      this.radCheckBox5.RootElement.AngleTransform = ((float)(resources.GetObject("radCheckBox5.RootElement.AngleTransform")));
      this.radCheckBox5.RootElement.FlipText = ((bool)(resources.GetObject("radCheckBox5.RootElement.FlipText")));
      this.radCheckBox5.RootElement.KeyTip = resources.GetString("radCheckBox5.RootElement.KeyTip");
      this.radCheckBox5.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radCheckBox5.RootElement.Margin")));
      this.radCheckBox5.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radCheckBox5.RootElement.TextOrientation")));
      this.radCheckBox5.RootElement.ToolTipText = resources.GetString("radCheckBox5.RootElement.ToolTipText");
      // 
      // radLabel25
      // 
      resources.ApplyResources(this.radLabel25, "radLabel25");
      this.radLabel25.BackColor = System.Drawing.Color.Transparent;
      this.errorProvider1.SetError(this.radLabel25, resources.GetString("radLabel25.Error"));
      this.errorProvider1.SetIconAlignment(this.radLabel25, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel25.IconAlignment"))));
      this.errorProvider1.SetIconPadding(this.radLabel25, ((int)(resources.GetObject("radLabel25.IconPadding"))));
      this.radLabel25.Name = "radLabel25";
    }
  }
}
