namespace POS.Expert.Forms
{
    partial class DiscountDefinitionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void ApplyRootElementResources(System.ComponentModel.ComponentResourceManager resources, Telerik.WinControls.RootRadElement rootElement, string name)
        {
            rootElement.Alignment = (System.Drawing.ContentAlignment)resources.GetObject(name + ".RootElement.Alignment");
            rootElement.AngleTransform = (float)resources.GetObject(name + ".RootElement.AngleTransform");
            rootElement.FlipText = (bool)resources.GetObject(name + ".RootElement.FlipText");
            rootElement.KeyTip = resources.GetString(name + ".RootElement.KeyTip");
            rootElement.Margin = (System.Windows.Forms.Padding)resources.GetObject(name + ".RootElement.Margin");
            rootElement.TextOrientation = (System.Windows.Forms.Orientation)resources.GetObject(name + ".RootElement.TextOrientation");
            rootElement.ToolTipText = resources.GetString(name + ".RootElement.ToolTipText");
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountDefinitionForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdStockItems = new Telerik.WinControls.UI.RadGridView();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.rpvBasic = new Telerik.WinControls.UI.RadPageViewPage();
            this.lblMinimumQuantity = new Telerik.WinControls.UI.RadLabel();
            this.cboDiscount = new Telerik.WinControls.UI.RadDropDownList();
            this.srcDiscount = new System.Windows.Forms.BindingSource(this.components);
            this.lblDiscount = new Telerik.WinControls.UI.RadLabel();
            this.txtMinimumQuantity = new Telerik.WinControls.UI.RadTextBox();
            this.lblGeneratedVoucherValidity = new Telerik.WinControls.UI.RadLabel();
            this.txtGeneratedVoucherValidity = new Telerik.WinControls.UI.RadTextBox();
            this.grpDaysDefinition = new Telerik.WinControls.UI.RadGroupBox();
            this.txtDay7To = new System.Windows.Forms.TextBox();
            this.txtDay7From = new System.Windows.Forms.TextBox();
            this.txtDay6To = new System.Windows.Forms.TextBox();
            this.txtDay6From = new System.Windows.Forms.TextBox();
            this.txtDay5To = new System.Windows.Forms.TextBox();
            this.txtDay5From = new System.Windows.Forms.TextBox();
            this.txtDay4To = new System.Windows.Forms.TextBox();
            this.txtDay4From = new System.Windows.Forms.TextBox();
            this.txtDay3To = new System.Windows.Forms.TextBox();
            this.txtDay3From = new System.Windows.Forms.TextBox();
            this.txtDay2To = new System.Windows.Forms.TextBox();
            this.txtDay2From = new System.Windows.Forms.TextBox();
            this.txtDay1To = new System.Windows.Forms.TextBox();
            this.txtDay1From = new System.Windows.Forms.TextBox();
            this.chkDay7 = new Telerik.WinControls.UI.RadCheckBox();
            this.chkDay6 = new Telerik.WinControls.UI.RadCheckBox();
            this.chkDay5 = new Telerik.WinControls.UI.RadCheckBox();
            this.chkDay4 = new Telerik.WinControls.UI.RadCheckBox();
            this.chkDay3 = new Telerik.WinControls.UI.RadCheckBox();
            this.chkDay2 = new Telerik.WinControls.UI.RadCheckBox();
            this.chkDay1 = new Telerik.WinControls.UI.RadCheckBox();
            this.grpManualDiscount = new POS.Expert.Controls.EnumList();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dtpValidTo = new Telerik.WinControls.UI.RadDateTimePicker();
            this.dtpValidFrom = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.optCombination = new Telerik.WinControls.UI.RadRadioButton();
            this.optVoucherGenerator = new Telerik.WinControls.UI.RadRadioButton();
            this.optDiscountVoucher = new Telerik.WinControls.UI.RadRadioButton();
            this.optDiscountAuto = new Telerik.WinControls.UI.RadRadioButton();
            this.optDiscountManual = new Telerik.WinControls.UI.RadRadioButton();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.lblDiscountValue = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtDiscountValue = new Telerik.WinControls.UI.RadTextBox();
            this.rpvConditions = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.trvStockCategoryCondition = new Telerik.WinControls.UI.RadTreeView();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.grdStockItemCondition = new Telerik.WinControls.UI.RadGridView();
            this.cmdBrowseStockItemCondition = new Telerik.WinControls.UI.RadButton();
            this.rpvStock = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpConditionStockCategories = new Telerik.WinControls.UI.RadGroupBox();
            this.trvStockCategories = new Telerik.WinControls.UI.RadTreeView();
            this.grpConditionStockItem = new Telerik.WinControls.UI.RadGroupBox();
            this.cmdBrowseStockItem = new Telerik.WinControls.UI.RadButton();
            this.cmdImportCSV = new Telerik.WinControls.UI.RadButton();
            this.rpvVoucher = new Telerik.WinControls.UI.RadPageViewPage();
            this.cmdGenVoucher = new Telerik.WinControls.UI.RadButton();
            this.grdVouchers = new Telerik.WinControls.UI.RadGridView();
            this.rpvDepartments = new Telerik.WinControls.UI.RadPageViewPage();
            this.grdDepartments = new Telerik.WinControls.UI.RadGridView();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.rpvBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinimumQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimumQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneratedVoucherValidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneratedVoucherValidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDaysDefinition)).BeginInit();
            this.grpDaysDefinition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optVoucherGenerator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscountVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscountAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscountManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountValue)).BeginInit();
            this.rpvConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).BeginInit();
            this.radGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategoryCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
            this.radGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItemCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItemCondition.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStockItemCondition)).BeginInit();
            this.rpvStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpConditionStockCategories)).BeginInit();
            this.grpConditionStockCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConditionStockItem)).BeginInit();
            this.grpConditionStockItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportCSV)).BeginInit();
            this.rpvVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGenVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers.MasterTemplate)).BeginInit();
            this.rpvDepartments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartments.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockItems
            // 
            resources.ApplyResources(this.grdStockItems, "grdStockItems");
            this.grdStockItems.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdStockItems.MasterTemplate.AllowColumnReorder = false;
            this.grdStockItems.MasterTemplate.Caption = resources.GetString("grdStockItems.MasterTemplate.Caption");
            this.grdStockItems.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdStockItems.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdStockItems.Name = "grdStockItems";
            ApplyRootElementResources(resources, this.grdStockItems.RootElement, "grdStockItems");
            this.grdStockItems.ShowGroupPanel = false;
            this.grdStockItems.ShowNoDataText = false;
            // 
            // radPageView1
            // 
            resources.ApplyResources(this.radPageView1, "radPageView1");
            this.radPageView1.Controls.Add(this.rpvBasic);
            this.radPageView1.Controls.Add(this.rpvConditions);
            this.radPageView1.Controls.Add(this.rpvStock);
            this.radPageView1.Controls.Add(this.rpvVoucher);
            this.radPageView1.Controls.Add(this.rpvDepartments);
            this.radPageView1.Name = "radPageView1";
            ApplyRootElementResources(resources, this.radPageView1.RootElement, "radPageView1");
            this.radPageView1.SelectedPage = this.rpvBasic;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            // 
            // rpvBasic
            // 
            resources.ApplyResources(this.rpvBasic, "rpvBasic");
            this.rpvBasic.Controls.Add(this.lblMinimumQuantity);
            this.rpvBasic.Controls.Add(this.cboDiscount);
            this.rpvBasic.Controls.Add(this.lblDiscount);
            this.rpvBasic.Controls.Add(this.txtMinimumQuantity);
            this.rpvBasic.Controls.Add(this.lblGeneratedVoucherValidity);
            this.rpvBasic.Controls.Add(this.txtGeneratedVoucherValidity);
            this.rpvBasic.Controls.Add(this.grpDaysDefinition);
            this.rpvBasic.Controls.Add(this.grpManualDiscount);
            this.rpvBasic.Controls.Add(this.radGroupBox3);
            this.rpvBasic.Controls.Add(this.radGroupBox1);
            this.rpvBasic.Controls.Add(this.radTextBox2);
            this.rpvBasic.Controls.Add(this.lblDiscountValue);
            this.rpvBasic.Controls.Add(this.radLabel12);
            this.rpvBasic.Controls.Add(this.txtDiscountValue);
            this.rpvBasic.ItemSize = new System.Drawing.SizeF(135F, 28F);
            this.rpvBasic.Name = "rpvBasic";
            // 
            // lblMinimumQuantity
            // 
            resources.ApplyResources(this.lblMinimumQuantity, "lblMinimumQuantity");
            this.lblMinimumQuantity.BackColor = System.Drawing.Color.Transparent;
            this.lblMinimumQuantity.Name = "lblMinimumQuantity";
            ApplyRootElementResources(resources, this.lblMinimumQuantity.RootElement, "lblMinimumQuantity");
            // 
            // cboDiscount
            // 
            resources.ApplyResources(this.cboDiscount, "cboDiscount");
            this.cboDiscount.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcDiscount, "Discount_FK", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0"));
            this.cboDiscount.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboDiscount.Name = "cboDiscount";
            ApplyRootElementResources(resources, this.cboDiscount.RootElement, "cboDiscount");
            // 
            // srcDiscount
            // 
            this.srcDiscount.DataSource = typeof(POS.DataService.Model.DiscountDefinition);
            // 
            // lblDiscount
            // 
            resources.ApplyResources(this.lblDiscount, "lblDiscount");
            this.lblDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscount.Name = "lblDiscount";
            ApplyRootElementResources(resources, this.lblDiscount.RootElement, "lblDiscount");
            // 
            // txtMinimumQuantity
            // 
            resources.ApplyResources(this.txtMinimumQuantity, "txtMinimumQuantity");
            this.txtMinimumQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "MinimumQuantity", true));
            this.txtMinimumQuantity.Name = "txtMinimumQuantity";
            ApplyRootElementResources(resources, this.txtMinimumQuantity.RootElement, "txtMinimumQuantity");
            // 
            // lblGeneratedVoucherValidity
            // 
            resources.ApplyResources(this.lblGeneratedVoucherValidity, "lblGeneratedVoucherValidity");
            this.lblGeneratedVoucherValidity.BackColor = System.Drawing.Color.Transparent;
            this.lblGeneratedVoucherValidity.Name = "lblGeneratedVoucherValidity";
            ApplyRootElementResources(resources, this.lblGeneratedVoucherValidity.RootElement, "lblGeneratedVoucherValidity");
            // 
            // txtGeneratedVoucherValidity
            // 
            resources.ApplyResources(this.txtGeneratedVoucherValidity, "txtGeneratedVoucherValidity");
            this.txtGeneratedVoucherValidity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "GeneratedVoucherValidity", true));
            this.txtGeneratedVoucherValidity.Name = "txtGeneratedVoucherValidity";
            ApplyRootElementResources(resources, this.txtGeneratedVoucherValidity.RootElement, "txtGeneratedVoucherValidity");
            // 
            // grpDaysDefinition
            // 
            resources.ApplyResources(this.grpDaysDefinition, "grpDaysDefinition");
            this.grpDaysDefinition.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpDaysDefinition.Controls.Add(this.txtDay7To);
            this.grpDaysDefinition.Controls.Add(this.txtDay7From);
            this.grpDaysDefinition.Controls.Add(this.txtDay6To);
            this.grpDaysDefinition.Controls.Add(this.txtDay6From);
            this.grpDaysDefinition.Controls.Add(this.txtDay5To);
            this.grpDaysDefinition.Controls.Add(this.txtDay5From);
            this.grpDaysDefinition.Controls.Add(this.txtDay4To);
            this.grpDaysDefinition.Controls.Add(this.txtDay4From);
            this.grpDaysDefinition.Controls.Add(this.txtDay3To);
            this.grpDaysDefinition.Controls.Add(this.txtDay3From);
            this.grpDaysDefinition.Controls.Add(this.txtDay2To);
            this.grpDaysDefinition.Controls.Add(this.txtDay2From);
            this.grpDaysDefinition.Controls.Add(this.txtDay1To);
            this.grpDaysDefinition.Controls.Add(this.txtDay1From);
            this.grpDaysDefinition.Controls.Add(this.chkDay7);
            this.grpDaysDefinition.Controls.Add(this.chkDay6);
            this.grpDaysDefinition.Controls.Add(this.chkDay5);
            this.grpDaysDefinition.Controls.Add(this.chkDay4);
            this.grpDaysDefinition.Controls.Add(this.chkDay3);
            this.grpDaysDefinition.Controls.Add(this.chkDay2);
            this.grpDaysDefinition.Controls.Add(this.chkDay1);
            this.grpDaysDefinition.Name = "grpDaysDefinition";
            ApplyRootElementResources(resources, this.grpDaysDefinition.RootElement, "grpDaysDefinition");
            // 
            // txtDay7To .. txtDay1From
            // 
            resources.ApplyResources(this.txtDay7To, "txtDay7To");
            this.txtDay7To.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day7To", true));
            this.txtDay7To.Name = "txtDay7To";
            resources.ApplyResources(this.txtDay7From, "txtDay7From");
            this.txtDay7From.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day7From", true));
            this.txtDay7From.Name = "txtDay7From";
            resources.ApplyResources(this.txtDay6To, "txtDay6To");
            this.txtDay6To.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day6To", true));
            this.txtDay6To.Name = "txtDay6To";
            resources.ApplyResources(this.txtDay6From, "txtDay6From");
            this.txtDay6From.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day6From", true));
            this.txtDay6From.Name = "txtDay6From";
            resources.ApplyResources(this.txtDay5To, "txtDay5To");
            this.txtDay5To.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day5To", true));
            this.txtDay5To.Name = "txtDay5To";
            resources.ApplyResources(this.txtDay5From, "txtDay5From");
            this.txtDay5From.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day5From", true));
            this.txtDay5From.Name = "txtDay5From";
            resources.ApplyResources(this.txtDay4To, "txtDay4To");
            this.txtDay4To.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day4To", true));
            this.txtDay4To.Name = "txtDay4To";
            resources.ApplyResources(this.txtDay4From, "txtDay4From");
            this.txtDay4From.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day4From", true));
            this.txtDay4From.Name = "txtDay4From";
            resources.ApplyResources(this.txtDay3To, "txtDay3To");
            this.txtDay3To.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day3To", true));
            this.txtDay3To.Name = "txtDay3To";
            resources.ApplyResources(this.txtDay3From, "txtDay3From");
            this.txtDay3From.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day3From", true));
            this.txtDay3From.Name = "txtDay3From";
            resources.ApplyResources(this.txtDay2To, "txtDay2To");
            this.txtDay2To.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day2To", true));
            this.txtDay2To.Name = "txtDay2To";
            resources.ApplyResources(this.txtDay2From, "txtDay2From");
            this.txtDay2From.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day2From", true));
            this.txtDay2From.Name = "txtDay2From";
            resources.ApplyResources(this.txtDay1To, "txtDay1To");
            this.txtDay1To.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day1To", true));
            this.txtDay1To.Name = "txtDay1To";
            resources.ApplyResources(this.txtDay1From, "txtDay1From");
            this.txtDay1From.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Day1From", true));
            this.txtDay1From.Name = "txtDay1From";
            // 
            // chkDay7 .. chkDay1
            // 
            resources.ApplyResources(this.chkDay7, "chkDay7");
            this.chkDay7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcDiscount, "Day7", true));
            this.chkDay7.Name = "chkDay7";
            ApplyRootElementResources(resources, this.chkDay7.RootElement, "chkDay7");
            resources.ApplyResources(this.chkDay6, "chkDay6");
            this.chkDay6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcDiscount, "Day6", true));
            this.chkDay6.Name = "chkDay6";
            ApplyRootElementResources(resources, this.chkDay6.RootElement, "chkDay6");
            resources.ApplyResources(this.chkDay5, "chkDay5");
            this.chkDay5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcDiscount, "Day5", true));
            this.chkDay5.Name = "chkDay5";
            ApplyRootElementResources(resources, this.chkDay5.RootElement, "chkDay5");
            resources.ApplyResources(this.chkDay4, "chkDay4");
            this.chkDay4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcDiscount, "Day4", true));
            this.chkDay4.Name = "chkDay4";
            ApplyRootElementResources(resources, this.chkDay4.RootElement, "chkDay4");
            resources.ApplyResources(this.chkDay3, "chkDay3");
            this.chkDay3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcDiscount, "Day3", true));
            this.chkDay3.Name = "chkDay3";
            ApplyRootElementResources(resources, this.chkDay3.RootElement, "chkDay3");
            resources.ApplyResources(this.chkDay2, "chkDay2");
            this.chkDay2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcDiscount, "Day2", true));
            this.chkDay2.Name = "chkDay2";
            ApplyRootElementResources(resources, this.chkDay2.RootElement, "chkDay2");
            resources.ApplyResources(this.chkDay1, "chkDay1");
            this.chkDay1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcDiscount, "Day1", true));
            this.chkDay1.Name = "chkDay1";
            ApplyRootElementResources(resources, this.chkDay1.RootElement, "chkDay1");
            // 
            // grpManualDiscount
            // 
            resources.ApplyResources(this.grpManualDiscount, "grpManualDiscount");
            this.grpManualDiscount.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcDiscount, "ManualDiscountType", true));
            this.grpManualDiscount.EnumType = POS.DataService.Services.EnumerationType.ManualDiscountType;
            this.grpManualDiscount.ExclusiveMode = true;
            this.grpManualDiscount.GroupBoxTitle = "Typ manuálnej zľavy / voucherov";
            this.grpManualDiscount.Name = "grpManualDiscount";
            this.grpManualDiscount.SelectedValue = 0;
            // 
            // radGroupBox3
            // 
            resources.ApplyResources(this.radGroupBox3, "radGroupBox3");
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Controls.Add(this.radLabel3);
            this.radGroupBox3.Controls.Add(this.radLabel2);
            this.radGroupBox3.Controls.Add(this.dtpValidTo);
            this.radGroupBox3.Controls.Add(this.dtpValidFrom);
            this.radGroupBox3.Name = "radGroupBox3";
            ApplyRootElementResources(resources, this.radGroupBox3.RootElement, "radGroupBox3");
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.BackColor = System.Drawing.Color.Transparent;
            this.radLabel3.Name = "radLabel3";
            ApplyRootElementResources(resources, this.radLabel3.RootElement, "radLabel3");
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.BackColor = System.Drawing.Color.Transparent;
            this.radLabel2.Name = "radLabel2";
            ApplyRootElementResources(resources, this.radLabel2.RootElement, "radLabel2");
            // 
            // dtpValidTo
            // 
            resources.ApplyResources(this.dtpValidTo, "dtpValidTo");
            this.dtpValidTo.DataBindings.Add(new System.Windows.Forms.Binding("NullableValue", this.srcDiscount, "ValidTo", true));
            this.dtpValidTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpValidTo.Name = "dtpValidTo";
            ApplyRootElementResources(resources, this.dtpValidTo.RootElement, "dtpValidTo");
            this.dtpValidTo.ShowCheckBox = true;
            this.dtpValidTo.TabStop = false;
            this.dtpValidTo.Value = new System.DateTime(2013, 4, 4, 10, 28, 30, 430);
            // 
            // dtpValidFrom
            // 
            resources.ApplyResources(this.dtpValidFrom, "dtpValidFrom");
            this.dtpValidFrom.DataBindings.Add(new System.Windows.Forms.Binding("NullableValue", this.srcDiscount, "ValidFrom", true));
            this.dtpValidFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpValidFrom.Name = "dtpValidFrom";
            ApplyRootElementResources(resources, this.dtpValidFrom.RootElement, "dtpValidFrom");
            this.dtpValidFrom.ShowCheckBox = true;
            this.dtpValidFrom.TabStop = false;
            this.dtpValidFrom.Value = new System.DateTime(2013, 4, 4, 10, 28, 30, 430);
            // 
            // radGroupBox1
            // 
            resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.optCombination);
            this.radGroupBox1.Controls.Add(this.optVoucherGenerator);
            this.radGroupBox1.Controls.Add(this.optDiscountVoucher);
            this.radGroupBox1.Controls.Add(this.optDiscountAuto);
            this.radGroupBox1.Controls.Add(this.optDiscountManual);
            this.radGroupBox1.Name = "radGroupBox1";
            ApplyRootElementResources(resources, this.radGroupBox1.RootElement, "radGroupBox1");
            // 
            // optCombination
            // 
            resources.ApplyResources(this.optCombination, "optCombination");
            this.optCombination.Name = "optCombination";
            ApplyRootElementResources(resources, this.optCombination.RootElement, "optCombination");
            // 
            // optVoucherGenerator
            // 
            resources.ApplyResources(this.optVoucherGenerator, "optVoucherGenerator");
            this.optVoucherGenerator.Name = "optVoucherGenerator";
            ApplyRootElementResources(resources, this.optVoucherGenerator.RootElement, "optVoucherGenerator");
            // 
            // optDiscountVoucher
            // 
            resources.ApplyResources(this.optDiscountVoucher, "optDiscountVoucher");
            this.optDiscountVoucher.Name = "optDiscountVoucher";
            ApplyRootElementResources(resources, this.optDiscountVoucher.RootElement, "optDiscountVoucher");
            // 
            // optDiscountAuto
            // 
            resources.ApplyResources(this.optDiscountAuto, "optDiscountAuto");
            this.optDiscountAuto.Name = "optDiscountAuto";
            ApplyRootElementResources(resources, this.optDiscountAuto.RootElement, "optDiscountAuto");
            // 
            // optDiscountManual
            // 
            resources.ApplyResources(this.optDiscountManual, "optDiscountManual");
            this.optDiscountManual.Name = "optDiscountManual";
            ApplyRootElementResources(resources, this.optDiscountManual.RootElement, "optDiscountManual");
            // 
            // radTextBox2
            // 
            resources.ApplyResources(this.radTextBox2, "radTextBox2");
            this.radTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "Name", true));
            this.radTextBox2.Name = "radTextBox2";
            ApplyRootElementResources(resources, this.radTextBox2.RootElement, "radTextBox2");
            // 
            // lblDiscountValue
            // 
            resources.ApplyResources(this.lblDiscountValue, "lblDiscountValue");
            this.lblDiscountValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscountValue.Name = "lblDiscountValue";
            ApplyRootElementResources(resources, this.lblDiscountValue.RootElement, "lblDiscountValue");
            // 
            // radLabel12
            // 
            resources.ApplyResources(this.radLabel12, "radLabel12");
            this.radLabel12.BackColor = System.Drawing.Color.Transparent;
            this.radLabel12.Name = "radLabel12";
            ApplyRootElementResources(resources, this.radLabel12.RootElement, "radLabel12");
            // 
            // txtDiscountValue
            // 
            resources.ApplyResources(this.txtDiscountValue, "txtDiscountValue");
            this.txtDiscountValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcDiscount, "DiscountValue", true));
            this.txtDiscountValue.Name = "txtDiscountValue";
            ApplyRootElementResources(resources, this.txtDiscountValue.RootElement, "txtDiscountValue");
            // 
            // rpvConditions
            // 
            resources.ApplyResources(this.rpvConditions, "rpvConditions");
            this.rpvConditions.Controls.Add(this.radGroupBox5);
            this.rpvConditions.Controls.Add(this.radGroupBox6);
            this.rpvConditions.ItemSize = new System.Drawing.SizeF(92F, 28F);
            this.rpvConditions.Name = "rpvConditions";
            // 
            // radGroupBox5
            // 
            resources.ApplyResources(this.radGroupBox5, "radGroupBox5");
            this.radGroupBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox5.Controls.Add(this.trvStockCategoryCondition);
            this.radGroupBox5.Name = "radGroupBox5";
            ApplyRootElementResources(resources, this.radGroupBox5.RootElement, "radGroupBox5");
            // 
            // trvStockCategoryCondition
            // 
            resources.ApplyResources(this.trvStockCategoryCondition, "trvStockCategoryCondition");
            this.trvStockCategoryCondition.CheckBoxes = true;
            this.trvStockCategoryCondition.Name = "trvStockCategoryCondition";
            ApplyRootElementResources(resources, this.trvStockCategoryCondition.RootElement, "trvStockCategoryCondition");
            this.trvStockCategoryCondition.ShowLines = true;
            this.trvStockCategoryCondition.SpacingBetweenNodes = -1;
            // 
            // radGroupBox6
            // 
            resources.ApplyResources(this.radGroupBox6, "radGroupBox6");
            this.radGroupBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox6.Controls.Add(this.grdStockItemCondition);
            this.radGroupBox6.Controls.Add(this.cmdBrowseStockItemCondition);
            this.radGroupBox6.Name = "radGroupBox6";
            ApplyRootElementResources(resources, this.radGroupBox6.RootElement, "radGroupBox6");
            // 
            // grdStockItemCondition
            // 
            resources.ApplyResources(this.grdStockItemCondition, "grdStockItemCondition");
            this.grdStockItemCondition.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdStockItemCondition.MasterTemplate.AllowColumnReorder = false;
            this.grdStockItemCondition.MasterTemplate.Caption = resources.GetString("grdStockItemCondition.MasterTemplate.Caption");
            this.grdStockItemCondition.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdStockItemCondition.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.grdStockItemCondition.Name = "grdStockItemCondition";
            ApplyRootElementResources(resources, this.grdStockItemCondition.RootElement, "grdStockItemCondition");
            this.grdStockItemCondition.ShowGroupPanel = false;
            this.grdStockItemCondition.ShowNoDataText = false;
            // 
            // cmdBrowseStockItemCondition
            // 
            resources.ApplyResources(this.cmdBrowseStockItemCondition, "cmdBrowseStockItemCondition");
            this.cmdBrowseStockItemCondition.Name = "cmdBrowseStockItemCondition";
            ApplyRootElementResources(resources, this.cmdBrowseStockItemCondition.RootElement, "cmdBrowseStockItemCondition");
            this.cmdBrowseStockItemCondition.Click += new System.EventHandler(this.cmdBrowseStockItemCondition_Click);
            // 
            // rpvStock
            // 
            resources.ApplyResources(this.rpvStock, "rpvStock");
            this.rpvStock.Controls.Add(this.grpConditionStockCategories);
            this.rpvStock.Controls.Add(this.grpConditionStockItem);
            this.rpvStock.ItemSize = new System.Drawing.SizeF(83F, 28F);
            this.rpvStock.Name = "rpvStock";
            // 
            // grpConditionStockCategories
            // 
            resources.ApplyResources(this.grpConditionStockCategories, "grpConditionStockCategories");
            this.grpConditionStockCategories.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpConditionStockCategories.Controls.Add(this.trvStockCategories);
            this.grpConditionStockCategories.Name = "grpConditionStockCategories";
            ApplyRootElementResources(resources, this.grpConditionStockCategories.RootElement, "grpConditionStockCategories");
            // 
            // trvStockCategories
            // 
            resources.ApplyResources(this.trvStockCategories, "trvStockCategories");
            this.trvStockCategories.CheckBoxes = true;
            this.trvStockCategories.Name = "trvStockCategories";
            ApplyRootElementResources(resources, this.trvStockCategories.RootElement, "trvStockCategories");
            this.trvStockCategories.ShowLines = true;
            this.trvStockCategories.SpacingBetweenNodes = -1;
            // 
            // grpConditionStockItem
            // 
            resources.ApplyResources(this.grpConditionStockItem, "grpConditionStockItem");
            this.grpConditionStockItem.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpConditionStockItem.Controls.Add(this.grdStockItems);
            this.grpConditionStockItem.Controls.Add(this.cmdBrowseStockItem);
            this.grpConditionStockItem.Controls.Add(this.cmdImportCSV);
            this.grpConditionStockItem.Name = "grpConditionStockItem";
            ApplyRootElementResources(resources, this.grpConditionStockItem.RootElement, "grpConditionStockItem");
            // 
            // cmdBrowseStockItem
            // 
            resources.ApplyResources(this.cmdBrowseStockItem, "cmdBrowseStockItem");
            this.cmdBrowseStockItem.Name = "cmdBrowseStockItem";
            ApplyRootElementResources(resources, this.cmdBrowseStockItem.RootElement, "cmdBrowseStockItem");
            this.cmdBrowseStockItem.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // cmdImportCSV
            // 
            resources.ApplyResources(this.cmdImportCSV, "cmdImportCSV");
            this.cmdImportCSV.Name = "cmdImportCSV";
            ApplyRootElementResources(resources, this.cmdImportCSV.RootElement, "cmdImportCSV");
            this.cmdImportCSV.Click += new System.EventHandler(this.cmdImportCSV_Click);
            // 
            // rpvVoucher
            // 
            resources.ApplyResources(this.rpvVoucher, "rpvVoucher");
            this.rpvVoucher.Controls.Add(this.cmdGenVoucher);
            this.rpvVoucher.Controls.Add(this.grdVouchers);
            this.rpvVoucher.ItemSize = new System.Drawing.SizeF(54F, 28F);
            this.rpvVoucher.Name = "rpvVoucher";
            // 
            // cmdGenVoucher
            // 
            resources.ApplyResources(this.cmdGenVoucher, "cmdGenVoucher");
            this.cmdGenVoucher.Name = "cmdGenVoucher";
            ApplyRootElementResources(resources, this.cmdGenVoucher.RootElement, "cmdGenVoucher");
            this.cmdGenVoucher.Click += new System.EventHandler(this.cmdGenVoucher_Click);
            // 
            // grdVouchers
            // 
            resources.ApplyResources(this.grdVouchers, "grdVouchers");
            this.grdVouchers.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdVouchers.MasterTemplate.AllowColumnReorder = false;
            this.grdVouchers.MasterTemplate.Caption = resources.GetString("grdVouchers.MasterTemplate.Caption");
            this.grdVouchers.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdVouchers.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.grdVouchers.Name = "grdVouchers";
            ApplyRootElementResources(resources, this.grdVouchers.RootElement, "grdVouchers");
            this.grdVouchers.ShowGroupPanel = false;
            this.grdVouchers.ShowNoDataText = false;
            // 
            // rpvDepartments
            // 
            resources.ApplyResources(this.rpvDepartments, "rpvDepartments");
            this.rpvDepartments.Controls.Add(this.grdDepartments);
            this.rpvDepartments.ItemSize = new System.Drawing.SizeF(59F, 28F);
            this.rpvDepartments.Name = "rpvDepartments";
            // 
            // grdDepartments
            // 
            resources.ApplyResources(this.grdDepartments, "grdDepartments");
            this.grdDepartments.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdDepartments.MasterTemplate.AllowColumnReorder = false;
            this.grdDepartments.MasterTemplate.Caption = resources.GetString("grdDepartments.MasterTemplate.Caption");
            this.grdDepartments.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.grdDepartments.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.grdDepartments.Name = "grdDepartments";
            ApplyRootElementResources(resources, this.grdDepartments.RootElement, "grdDepartments");
            this.grdDepartments.ShowGroupPanel = false;
            this.grdDepartments.ShowNoDataText = false;
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            ApplyRootElementResources(resources, this.cmdCancel.RootElement, "cmdCancel");
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            ApplyRootElementResources(resources, this.cmdOK.RootElement, "cmdOK");
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // DiscountDefinitionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.radPageView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiscountDefinitionForm";
            ApplyRootElementResources(resources, this.RootElement, "DiscountDefinitionForm");
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "ControlDefault";
            this.Controls.SetChildIndex(this.radPageView1, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.rpvBasic.ResumeLayout(false);
            this.rpvBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinimumQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimumQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneratedVoucherValidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneratedVoucherValidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDaysDefinition)).EndInit();
            this.grpDaysDefinition.ResumeLayout(false);
            this.grpDaysDefinition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            this.radGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optVoucherGenerator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscountVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscountAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscountManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountValue)).EndInit();
            this.rpvConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).EndInit();
            this.radGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategoryCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
            this.radGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItemCondition.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockItemCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStockItemCondition)).EndInit();
            this.rpvStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpConditionStockCategories)).EndInit();
            this.grpConditionStockCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConditionStockItem)).EndInit();
            this.grpConditionStockItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportCSV)).EndInit();
            this.rpvVoucher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdGenVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers)).EndInit();
            this.rpvDepartments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartments.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage rpvBasic;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadRadioButton optDiscountAuto;
        private Telerik.WinControls.UI.RadRadioButton optDiscountManual;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadLabel lblDiscountValue;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox txtDiscountValue;
        private Telerik.WinControls.UI.RadPageViewPage rpvStock;
        private Telerik.WinControls.UI.RadPageViewPage rpvVoucher;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdBrowseStockItem;
        private Telerik.WinControls.UI.RadPageViewPage rpvConditions;
        private Telerik.WinControls.UI.RadGridView grdStockItems;
        private Telerik.WinControls.UI.RadButton cmdGenVoucher;
        private Telerik.WinControls.UI.RadGridView grdVouchers;
        private System.Windows.Forms.BindingSource srcDiscount;
        private Telerik.WinControls.UI.RadDateTimePicker dtpValidTo;
        private Telerik.WinControls.UI.RadDateTimePicker dtpValidFrom;
        private POS.Expert.Controls.EnumList grpManualDiscount;
        private Telerik.WinControls.UI.RadButton cmdImportCSV;
        private Telerik.WinControls.UI.RadGroupBox grpDaysDefinition;
        private Telerik.WinControls.UI.RadCheckBox chkDay7;
        private Telerik.WinControls.UI.RadCheckBox chkDay6;
        private Telerik.WinControls.UI.RadCheckBox chkDay5;
        private Telerik.WinControls.UI.RadCheckBox chkDay4;
        private Telerik.WinControls.UI.RadCheckBox chkDay3;
        private Telerik.WinControls.UI.RadCheckBox chkDay2;
        private Telerik.WinControls.UI.RadCheckBox chkDay1;
        private System.Windows.Forms.TextBox txtDay7To;
        private System.Windows.Forms.TextBox txtDay7From;
        private System.Windows.Forms.TextBox txtDay6To;
        private System.Windows.Forms.TextBox txtDay6From;
        private System.Windows.Forms.TextBox txtDay5To;
        private System.Windows.Forms.TextBox txtDay5From;
        private System.Windows.Forms.TextBox txtDay4To;
        private System.Windows.Forms.TextBox txtDay4From;
        private System.Windows.Forms.TextBox txtDay3To;
        private System.Windows.Forms.TextBox txtDay3From;
        private System.Windows.Forms.TextBox txtDay2To;
        private System.Windows.Forms.TextBox txtDay2From;
        private System.Windows.Forms.TextBox txtDay1To;
        private System.Windows.Forms.TextBox txtDay1From;
        private Telerik.WinControls.UI.RadPageViewPage rpvDepartments;
        private Telerik.WinControls.UI.RadGridView grdDepartments;
        private Telerik.WinControls.UI.RadRadioButton optDiscountVoucher;
        private Telerik.WinControls.UI.RadRadioButton optVoucherGenerator;
        private Telerik.WinControls.UI.RadLabel lblGeneratedVoucherValidity;
        private Telerik.WinControls.UI.RadTextBox txtGeneratedVoucherValidity;
        private Telerik.WinControls.UI.RadDropDownList cboDiscount;
        private Telerik.WinControls.UI.RadLabel lblDiscount;
        private Telerik.WinControls.UI.RadGroupBox grpConditionStockCategories;
        private Telerik.WinControls.UI.RadTreeView trvStockCategories;
        private Telerik.WinControls.UI.RadGroupBox grpConditionStockItem;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadTreeView trvStockCategoryCondition;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadGridView grdStockItemCondition;
        private Telerik.WinControls.UI.RadButton cmdBrowseStockItemCondition;
        private Telerik.WinControls.UI.RadRadioButton optCombination;
        private Telerik.WinControls.UI.RadLabel lblMinimumQuantity;
        private Telerik.WinControls.UI.RadTextBox txtMinimumQuantity;
    }
}
