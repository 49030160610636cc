using POS.DataService;
using POS.DataService.Model;
using POS.Security;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using System.Collections.Generic;
using System.Drawing;
using POS.Expert.Forms;
using POS.Expert;
using POS.Expert.Controls;

namespace POS.Expert.Forms
{
	public partial class StockItemForm : POSBaseForm
	{
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemForm));
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
			this.grdSalePrices = new Telerik.WinControls.UI.RadGridView();
			this.grdProductItems = new Telerik.WinControls.UI.RadGridView();
			this.grdStepValues = new Telerik.WinControls.UI.RadGridView();
			this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
			this.mnuItemNo = new Telerik.WinControls.UI.RadDropDownButton();
			this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem7 = new Telerik.WinControls.UI.RadMenuItem();
			this.mnuEan2 = new Telerik.WinControls.UI.RadDropDownButton();
			this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem9 = new Telerik.WinControls.UI.RadMenuItem();
			this.mnuEan1 = new Telerik.WinControls.UI.RadDropDownButton();
			this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem8 = new Telerik.WinControls.UI.RadMenuItem();
			this.stockCategories1 = new POS.Expert.Controls.StockCategories();
			this.srcStockItem = new System.Windows.Forms.BindingSource(this.components);
			this.cboDefaultVat = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.chkIsVisible = new Telerik.WinControls.UI.RadCheckBox();
			this.txtEAN2 = new Telerik.WinControls.UI.RadTextBox();
			this.txtShortName = new Telerik.WinControls.UI.RadTextBox();
			this.txtName = new Telerik.WinControls.UI.RadTextBox();
			this.txtEAN1 = new Telerik.WinControls.UI.RadTextBox();
			this.txtItemNo = new Telerik.WinControls.UI.RadTextBox();
			this.cboUnit = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
			this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
			this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
			this.cboTakeOutVatRate = new Telerik.WinControls.UI.RadDropDownList();
			this.cmdSetDefaultPrice = new Telerik.WinControls.UI.RadButton();
			this.srcPrice = new System.Windows.Forms.BindingSource(this.components);
			this.stockItemValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.cboCaseVat = new Telerik.WinControls.UI.RadDropDownList();
			this.chkWeighted = new Telerik.WinControls.UI.RadCheckBox();
			this.txtLimit = new Telerik.WinControls.UI.RadTextBox();
			this.chkNoInventory = new Telerik.WinControls.UI.RadCheckBox();
			this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
			this.txtBatchQuantity = new Telerik.WinControls.UI.RadTextBox();
			this.cboPubProduction = new Telerik.WinControls.UI.RadDropDownList();
			this.txtProductQty = new Telerik.WinControls.UI.RadTextBox();
			this.txtCasePrice = new Telerik.WinControls.UI.RadTextBox();
			this.chkHideNonselected = new Telerik.WinControls.UI.RadCheckBox();
			this.txtPackQuantity = new Telerik.WinControls.UI.RadTextBox();
			this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
			this.cboContentUnit = new Telerik.WinControls.UI.RadDropDownList();
			this.radTextBox6 = new Telerik.WinControls.UI.RadTextBox();
			this.radTextBox8 = new Telerik.WinControls.UI.RadTextBox();
			this.txtPurchasePrice = new Telerik.WinControls.UI.RadTextBox();
			this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
			this.pgvGeneral = new Telerik.WinControls.UI.RadPageViewPage();
			this.cmdLoadPhoto = new Telerik.WinControls.UI.RadButton();
			this.cmdRemovePhoto = new Telerik.WinControls.UI.RadButton();
			this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.srcPhoto = new System.Windows.Forms.BindingSource(this.components);
			this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
			this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
			this.chkInInventoryCheck = new Telerik.WinControls.UI.RadCheckBox();
			this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
			this.radColorBox1 = new POS.Expert.Controls.ColorPicker();
			this.chkTopMenu = new Telerik.WinControls.UI.RadCheckBox();
			this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
			this.pnlUnitDetails = new System.Windows.Forms.Panel();
			this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
			this.cboCountry = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
			this.pnlSpecificItems = new System.Windows.Forms.Panel();
			this.chkUnspecifiedItem = new Telerik.WinControls.UI.RadCheckBox();
			this.chkReturnable = new Telerik.WinControls.UI.RadCheckBox();
			this.chkIsCase = new Telerik.WinControls.UI.RadCheckBox();
			this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
			this.txtNote = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
			this.pgvItems = new Telerik.WinControls.UI.RadPageViewPage();
			this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
			this.cmdBrowseProduct = new Telerik.WinControls.UI.RadButton();
			this.cmdBrowse = new Telerik.WinControls.UI.RadButton();
			this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
			this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
			this.pgvOther = new Telerik.WinControls.UI.RadPageViewPage();
			this.cmdCancelProductionLink = new Telerik.WinControls.UI.RadButton();
			this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
			this.radTextBox7 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
			this.enumList1 = new POS.Expert.Controls.EnumList();
			this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
			this.dtpCustomDate = new Telerik.WinControls.UI.RadDateTimePicker();
			this.enmExpirationType = new POS.Expert.Controls.EnumList();
			this.contactBrowser21 = new POS.Expert.Controls.ContactBrowser2();
			this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
			this.radTextBox4 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
			this.lblBatchQuantity = new Telerik.WinControls.UI.RadLabel();
			this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
			this.pgvAllergens = new Telerik.WinControls.UI.RadPageViewPage();
			this.enmPayment = new POS.Expert.Controls.EnumList();
			this.pgvSteps = new Telerik.WinControls.UI.RadPageViewPage();
			this.pgvDepartments = new Telerik.WinControls.UI.RadPageViewPage();
			this.lstDepartmentVisibility = new Telerik.WinControls.UI.RadCheckedListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pgvVolumes = new Telerik.WinControls.UI.RadPageViewPage();
			this.grdVolumes = new Telerik.WinControls.UI.RadGridView();
			this.cmdCancel = new Telerik.WinControls.UI.RadButton();
			this.cmdOK = new Telerik.WinControls.UI.RadButton();
			this.radMenuHeaderItem1 = new Telerik.WinControls.UI.RadDropDownMenu();
			((System.ComponentModel.ISupportInitialize)(this.grdSalePrices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSalePrices.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProductItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProductItems.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdStepValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdStepValues.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
			this.radGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mnuItemNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mnuEan2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mnuEan1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.srcStockItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDefaultVat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsVisible)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEAN2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEAN1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
			this.radGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTakeOutVatRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSetDefaultPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.srcPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCaseVat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWeighted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoInventory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBatchQuantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPubProduction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCasePrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHideNonselected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPackQuantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboContentUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
			this.radPageView1.SuspendLayout();
			this.pgvGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmdLoadPhoto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdRemovePhoto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.srcPhoto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
			this.radGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInInventoryCheck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radColorBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTopMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
			this.pnlUnitDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel25)).BeginInit();
			this.pnlSpecificItems.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUnspecifiedItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReturnable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsCase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
			this.pgvItems.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdBrowseProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdBrowse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).BeginInit();
			this.pgvOther.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmdCancelProductionLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpCustomDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBatchQuantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
			this.pgvAllergens.SuspendLayout();
			this.pgvSteps.SuspendLayout();
			this.pgvDepartments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lstDepartmentVisibility)).BeginInit();
			this.pgvVolumes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdVolumes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdVolumes.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radMenuHeaderItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			//
			// grdSalePrices
			//
			resources.ApplyResources(this.grdSalePrices, "grdSalePrices");
			this.errorProvider1.SetError(this.grdSalePrices, resources.GetString("grdSalePrices.Error"));
			this.errorProvider1.SetIconAlignment(this.grdSalePrices, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grdSalePrices.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.grdSalePrices, ((int)(resources.GetObject("grdSalePrices.IconPadding"))));
			this.grdSalePrices.MasterTemplate.AllowAddNewRow = false;
			this.grdSalePrices.MasterTemplate.AllowColumnReorder = false;
			this.grdSalePrices.MasterTemplate.Caption = resources.GetString("grdSalePrices.MasterTemplate.Caption");
			this.grdSalePrices.MasterTemplate.ShowRowHeaderColumn = false;
			this.grdSalePrices.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.grdSalePrices.Name = "grdSalePrices";
			this.grdSalePrices.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdSalePrices.RootElement.Alignment")));
			this.grdSalePrices.RootElement.AngleTransform = ((float)(resources.GetObject("grdSalePrices.RootElement.AngleTransform")));
			this.grdSalePrices.RootElement.FlipText = ((bool)(resources.GetObject("grdSalePrices.RootElement.FlipText")));
			this.grdSalePrices.RootElement.KeyTip = resources.GetString("grdSalePrices.RootElement.KeyTip");
			this.grdSalePrices.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdSalePrices.RootElement.Margin")));
			this.grdSalePrices.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdSalePrices.RootElement.TextOrientation")));
			this.grdSalePrices.RootElement.ToolTipText = resources.GetString("grdSalePrices.RootElement.ToolTipText");
			this.grdSalePrices.ShowGroupPanel = false;
			//
			// grdProductItems
			//
			resources.ApplyResources(this.grdProductItems, "grdProductItems");
			this.errorProvider1.SetError(this.grdProductItems, resources.GetString("grdProductItems.Error"));
			this.errorProvider1.SetIconAlignment(this.grdProductItems, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grdProductItems.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.grdProductItems, ((int)(resources.GetObject("grdProductItems.IconPadding"))));
			this.grdProductItems.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
			this.grdProductItems.MasterTemplate.AllowColumnReorder = false;
			this.grdProductItems.MasterTemplate.Caption = resources.GetString("grdProductItems.MasterTemplate.Caption");
			this.grdProductItems.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
			this.grdProductItems.MasterTemplate.ViewDefinition = tableViewDefinition2;
			this.grdProductItems.Name = "grdProductItems";
			this.grdProductItems.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdProductItems.RootElement.Alignment")));
			this.grdProductItems.RootElement.AngleTransform = ((float)(resources.GetObject("grdProductItems.RootElement.AngleTransform")));
			this.grdProductItems.RootElement.FlipText = ((bool)(resources.GetObject("grdProductItems.RootElement.FlipText")));
			this.grdProductItems.RootElement.KeyTip = resources.GetString("grdProductItems.RootElement.KeyTip");
			this.grdProductItems.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdProductItems.RootElement.Margin")));
			this.grdProductItems.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdProductItems.RootElement.TextOrientation")));
			this.grdProductItems.RootElement.ToolTipText = resources.GetString("grdProductItems.RootElement.ToolTipText");
			this.grdProductItems.ShowGroupPanel = false;
			this.grdProductItems.ShowNoDataText = false;
			//
			// grdStepValues
			//
			resources.ApplyResources(this.grdStepValues, "grdStepValues");
			this.errorProvider1.SetError(this.grdStepValues, resources.GetString("grdStepValues.Error"));
			this.errorProvider1.SetIconAlignment(this.grdStepValues, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grdStepValues.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.grdStepValues, ((int)(resources.GetObject("grdStepValues.IconPadding"))));
			this.grdStepValues.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
			this.grdStepValues.MasterTemplate.AllowAddNewRow = false;
			this.grdStepValues.MasterTemplate.AllowColumnReorder = false;
			this.grdStepValues.MasterTemplate.Caption = resources.GetString("grdStepValues.MasterTemplate.Caption");
			this.grdStepValues.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
			this.grdStepValues.MasterTemplate.ViewDefinition = tableViewDefinition3;
			this.grdStepValues.Name = "grdStepValues";
			this.grdStepValues.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdStepValues.RootElement.Alignment")));
			this.grdStepValues.RootElement.AngleTransform = ((float)(resources.GetObject("grdStepValues.RootElement.AngleTransform")));
			this.grdStepValues.RootElement.FlipText = ((bool)(resources.GetObject("grdStepValues.RootElement.FlipText")));
			this.grdStepValues.RootElement.KeyTip = resources.GetString("grdStepValues.RootElement.KeyTip");
			this.grdStepValues.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdStepValues.RootElement.Margin")));
			this.grdStepValues.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdStepValues.RootElement.TextOrientation")));
			this.grdStepValues.RootElement.ToolTipText = resources.GetString("grdStepValues.RootElement.ToolTipText");
			this.grdStepValues.ShowNoDataText = false;
			//
			// radGroupBox1
			//
			resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
			this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox1.Controls.Add(this.mnuItemNo);
			this.radGroupBox1.Controls.Add(this.mnuEan2);
			this.radGroupBox1.Controls.Add(this.mnuEan1);
			this.radGroupBox1.Controls.Add(this.stockCategories1);
			this.radGroupBox1.Controls.Add(this.cboDefaultVat);
			this.radGroupBox1.Controls.Add(this.radLabel1);
			this.radGroupBox1.Controls.Add(this.chkIsVisible);
			this.radGroupBox1.Controls.Add(this.txtEAN2);
			this.radGroupBox1.Controls.Add(this.txtShortName);
			this.radGroupBox1.Controls.Add(this.txtName);
			this.radGroupBox1.Controls.Add(this.txtEAN1);
			this.radGroupBox1.Controls.Add(this.txtItemNo);
			this.radGroupBox1.Controls.Add(this.cboUnit);
			this.radGroupBox1.Controls.Add(this.radLabel6);
			this.radGroupBox1.Controls.Add(this.radLabel5);
			this.radGroupBox1.Controls.Add(this.radLabel4);
			this.radGroupBox1.Controls.Add(this.radLabel18);
			this.radGroupBox1.Controls.Add(this.radLabel3);
			this.radGroupBox1.Controls.Add(this.radLabel2);
			this.radGroupBox1.Controls.Add(this.radLabel7);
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
			// mnuItemNo
			//
			resources.ApplyResources(this.mnuItemNo, "mnuItemNo");
			this.errorProvider1.SetError(this.mnuItemNo, resources.GetString("mnuItemNo.Error"));
			this.errorProvider1.SetIconAlignment(this.mnuItemNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mnuItemNo.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.mnuItemNo, ((int)(resources.GetObject("mnuItemNo.IconPadding"))));
			this.mnuItemNo.Items.AddRange(new Telerik.WinControls.RadItem[] {
			this.radMenuItem5,
			this.radMenuItem6,
			this.radMenuItem7});
			this.mnuItemNo.Name = "mnuItemNo";
			this.mnuItemNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("mnuItemNo.RootElement.Alignment")));
			this.mnuItemNo.RootElement.AngleTransform = ((float)(resources.GetObject("mnuItemNo.RootElement.AngleTransform")));
			this.mnuItemNo.RootElement.FlipText = ((bool)(resources.GetObject("mnuItemNo.RootElement.FlipText")));
			this.mnuItemNo.RootElement.KeyTip = resources.GetString("mnuItemNo.RootElement.KeyTip");
			this.mnuItemNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("mnuItemNo.RootElement.Margin")));
			this.mnuItemNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mnuItemNo.RootElement.TextOrientation")));
			this.mnuItemNo.RootElement.ToolTipText = resources.GetString("mnuItemNo.RootElement.ToolTipText");
			this.mnuItemNo.ShowArrow = false;
			//
			// radMenuItem5
			//
			resources.ApplyResources(this.radMenuItem5, "radMenuItem5");
			this.radMenuItem5.Name = "radMenuItem5";
			//
			// radMenuItem6
			//
			resources.ApplyResources(this.radMenuItem6, "radMenuItem6");
			this.radMenuItem6.Name = "radMenuItem6";
			//
			// radMenuItem7
			//
			resources.ApplyResources(this.radMenuItem7, "radMenuItem7");
			this.radMenuItem7.Name = "radMenuItem7";
			//
			// mnuEan2
			//
			resources.ApplyResources(this.mnuEan2, "mnuEan2");
			this.errorProvider1.SetError(this.mnuEan2, resources.GetString("mnuEan2.Error"));
			this.errorProvider1.SetIconAlignment(this.mnuEan2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mnuEan2.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.mnuEan2, ((int)(resources.GetObject("mnuEan2.IconPadding"))));
			this.mnuEan2.Items.AddRange(new Telerik.WinControls.RadItem[] {
			this.radMenuItem3,
			this.radMenuItem4,
			this.radMenuItem9});
			this.mnuEan2.Name = "mnuEan2";
			this.mnuEan2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("mnuEan2.RootElement.Alignment")));
			this.mnuEan2.RootElement.AngleTransform = ((float)(resources.GetObject("mnuEan2.RootElement.AngleTransform")));
			this.mnuEan2.RootElement.FlipText = ((bool)(resources.GetObject("mnuEan2.RootElement.FlipText")));
			this.mnuEan2.RootElement.KeyTip = resources.GetString("mnuEan2.RootElement.KeyTip");
			this.mnuEan2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("mnuEan2.RootElement.Margin")));
			this.mnuEan2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mnuEan2.RootElement.TextOrientation")));
			this.mnuEan2.RootElement.ToolTipText = resources.GetString("mnuEan2.RootElement.ToolTipText");
			this.mnuEan2.ShowArrow = false;
			//
			// radMenuItem3
			//
			resources.ApplyResources(this.radMenuItem3, "radMenuItem3");
			this.radMenuItem3.Name = "radMenuItem3";
			//
			// radMenuItem4
			//
			resources.ApplyResources(this.radMenuItem4, "radMenuItem4");
			this.radMenuItem4.Name = "radMenuItem4";
			//
			// radMenuItem9
			//
			resources.ApplyResources(this.radMenuItem9, "radMenuItem9");
			this.radMenuItem9.Name = "radMenuItem9";
			//
			// mnuEan1
			//
			resources.ApplyResources(this.mnuEan1, "mnuEan1");
			this.errorProvider1.SetError(this.mnuEan1, resources.GetString("mnuEan1.Error"));
			this.errorProvider1.SetIconAlignment(this.mnuEan1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mnuEan1.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.mnuEan1, ((int)(resources.GetObject("mnuEan1.IconPadding"))));
			this.mnuEan1.Items.AddRange(new Telerik.WinControls.RadItem[] {
			this.radMenuItem1,
			this.radMenuItem2,
			this.radMenuItem8});
			this.mnuEan1.Name = "mnuEan1";
			this.mnuEan1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("mnuEan1.RootElement.Alignment")));
			this.mnuEan1.RootElement.AngleTransform = ((float)(resources.GetObject("mnuEan1.RootElement.AngleTransform")));
			this.mnuEan1.RootElement.FlipText = ((bool)(resources.GetObject("mnuEan1.RootElement.FlipText")));
			this.mnuEan1.RootElement.KeyTip = resources.GetString("mnuEan1.RootElement.KeyTip");
			this.mnuEan1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("mnuEan1.RootElement.Margin")));
			this.mnuEan1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mnuEan1.RootElement.TextOrientation")));
			this.mnuEan1.RootElement.ToolTipText = resources.GetString("mnuEan1.RootElement.ToolTipText");
			this.mnuEan1.ShowArrow = false;
			//
			// radMenuItem1
			//
			resources.ApplyResources(this.radMenuItem1, "radMenuItem1");
			this.radMenuItem1.Name = "radMenuItem1";
			//
			// radMenuItem2
			//
			resources.ApplyResources(this.radMenuItem2, "radMenuItem2");
			this.radMenuItem2.Name = "radMenuItem2";
			//
			// radMenuItem8
			//
			resources.ApplyResources(this.radMenuItem8, "radMenuItem8");
			this.radMenuItem8.Name = "radMenuItem8";
			//
			// stockCategories1
			//
			resources.ApplyResources(this.stockCategories1, "stockCategories1");
			this.stockCategories1.BackColor = System.Drawing.Color.Transparent;
			this.stockCategories1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedCategoryID", this.srcStockItem, "StockCategory_FK", true));
			this.errorProvider1.SetError(this.stockCategories1, resources.GetString("stockCategories1.Error"));
			this.errorProvider1.SetIconAlignment(this.stockCategories1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stockCategories1.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.stockCategories1, ((int)(resources.GetObject("stockCategories1.IconPadding"))));
			this.stockCategories1.Name = "stockCategories1";
			this.stockItemValidationProvider.SetPerformValidation(this.stockCategories1, true);
			this.stockCategories1.SelectedCategoryID = null;
			this.stockItemValidationProvider.SetSourcePropertyName(this.stockCategories1, "StockCategory_FK");
			this.stockItemValidationProvider.SetValidatedProperty(this.stockCategories1, "SelectedCategoryID");
			this.srcStockItem.DataSource = typeof(POS.DataService.Model.StockItem);
			//
			// cboDefaultVat
			//
			resources.ApplyResources(this.cboDefaultVat, "cboDefaultVat");
			this.cboDefaultVat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "VatRate_FK", true));
			this.cboDefaultVat.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.errorProvider1.SetError(this.cboDefaultVat, resources.GetString("cboDefaultVat.Error"));
			this.cboDefaultVat.FilterExpression = null;
			this.errorProvider1.SetIconAlignment(this.cboDefaultVat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboDefaultVat.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.cboDefaultVat, ((int)(resources.GetObject("cboDefaultVat.IconPadding"))));
			this.cboDefaultVat.Name = "cboDefaultVat";
			this.cboDefaultVat.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboDefaultVat.RootElement.Alignment")));
			this.cboDefaultVat.RootElement.AngleTransform = ((float)(resources.GetObject("cboDefaultVat.RootElement.AngleTransform")));
			this.cboDefaultVat.RootElement.FlipText = ((bool)(resources.GetObject("cboDefaultVat.RootElement.FlipText")));
			this.cboDefaultVat.RootElement.KeyTip = resources.GetString("cboDefaultVat.RootElement.KeyTip");
			this.cboDefaultVat.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboDefaultVat.RootElement.Margin")));
			this.cboDefaultVat.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboDefaultVat.RootElement.TextOrientation")));
			this.cboDefaultVat.RootElement.ToolTipText = resources.GetString("cboDefaultVat.RootElement.ToolTipText");
			this.stockItemValidationProvider.SetSourcePropertyName(this.cboDefaultVat, "VatRate_FK");
			//
			// radLabel1
			//
			resources.ApplyResources(this.radLabel1, "radLabel1");
			this.radLabel1.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider1.SetError(this.radLabel1, resources.GetString("radLabel1.Error"));
			this.errorProvider1.SetIconAlignment(this.radLabel1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel1.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.radLabel1, ((int)(resources.GetObject("radLabel1.IconPadding"))));
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
			this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
			this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
			this.radLabel1.RootElement.KeyTip = resources.GetString("radLabel1.RootElement.KeyTip");
			this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
			this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
			this.radLabel1.RootElement.ToolTipText = resources.GetString("radLabel1.RootElement.ToolTipText");
			//
			// chkIsVisible
			//
			resources.ApplyResources(this.chkIsVisible, "chkIsVisible");
			this.chkIsVisible.BackColor = System.Drawing.Color.Transparent;
			this.chkIsVisible.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.srcStockItem, "Visible", true));
			this.errorProvider1.SetError(this.chkIsVisible, resources.GetString("chkIsVisible.Error"));
			this.errorProvider1.SetIconAlignment(this.chkIsVisible, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkIsVisible.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.chkIsVisible, ((int)(resources.GetObject("chkIsVisible.IconPadding"))));
			this.chkIsVisible.Name = "chkIsVisible";
			this.chkIsVisible.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkIsVisible.RootElement.Alignment")));
			this.chkIsVisible.RootElement.AngleTransform = ((float)(resources.GetObject("chkIsVisible.RootElement.AngleTransform")));
			this.chkIsVisible.RootElement.FlipText = ((bool)(resources.GetObject("chkIsVisible.RootElement.FlipText")));
			this.chkIsVisible.RootElement.KeyTip = resources.GetString("chkIsVisible.RootElement.KeyTip");
			this.chkIsVisible.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkIsVisible.RootElement.Margin")));
			this.chkIsVisible.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkIsVisible.RootElement.TextOrientation")));
			this.chkIsVisible.RootElement.ToolTipText = resources.GetString("chkIsVisible.RootElement.ToolTipText");
			//
			// txtEAN2
			//
			resources.ApplyResources(this.txtEAN2, "txtEAN2");
			this.txtEAN2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "Ean2", true));
			this.errorProvider1.SetError(this.txtEAN2, resources.GetString("txtEAN2.Error"));
			this.errorProvider1.SetIconAlignment(this.txtEAN2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtEAN2.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.txtEAN2, ((int)(resources.GetObject("txtEAN2.IconPadding"))));
			this.txtEAN2.Name = "txtEAN2";
			this.stockItemValidationProvider.SetPerformValidation(this.txtEAN2, true);
			this.txtEAN2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtEAN2.RootElement.Alignment")));
			this.txtEAN2.RootElement.AngleTransform = ((float)(resources.GetObject("txtEAN2.RootElement.AngleTransform")));
			this.txtEAN2.RootElement.FlipText = ((bool)(resources.GetObject("txtEAN2.RootElement.FlipText")));
			this.txtEAN2.RootElement.KeyTip = resources.GetString("txtEAN2.RootElement.KeyTip");
			this.txtEAN2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtEAN2.RootElement.Margin")));
			this.txtEAN2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtEAN2.RootElement.TextOrientation")));
			this.txtEAN2.RootElement.ToolTipText = resources.GetString("txtEAN2.RootElement.ToolTipText");
			this.stockItemValidationProvider.SetSourcePropertyName(this.txtEAN2, "Ean1");
			//
			// txtShortName
			//
			resources.ApplyResources(this.txtShortName, "txtShortName");
			this.txtShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "ShortName", true));
			this.errorProvider1.SetError(this.txtShortName, resources.GetString("txtShortName.Error"));
			this.errorProvider1.SetIconAlignment(this.txtShortName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtShortName.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.txtShortName, ((int)(resources.GetObject("txtShortName.IconPadding"))));
			this.txtShortName.Name = "txtShortName";
			this.stockItemValidationProvider.SetPerformValidation(this.txtShortName, true);
			this.txtShortName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtShortName.RootElement.Alignment")));
			this.txtShortName.RootElement.AngleTransform = ((float)(resources.GetObject("txtShortName.RootElement.AngleTransform")));
			this.txtShortName.RootElement.FlipText = ((bool)(resources.GetObject("txtShortName.RootElement.FlipText")));
			this.txtShortName.RootElement.KeyTip = resources.GetString("txtShortName.RootElement.KeyTip");
			this.txtShortName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtShortName.RootElement.Margin")));
			this.txtShortName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtShortName.RootElement.TextOrientation")));
			this.txtShortName.RootElement.ToolTipText = resources.GetString("txtShortName.RootElement.ToolTipText");
			this.stockItemValidationProvider.SetSourcePropertyName(this.txtShortName, "ShortName");
			//
			// txtName
			//
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "Name", true));
			this.errorProvider1.SetError(this.txtName, resources.GetString("txtName.Error"));
			this.errorProvider1.SetIconAlignment(this.txtName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtName.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.txtName, ((int)(resources.GetObject("txtName.IconPadding"))));
			this.txtName.Name = "txtName";
			this.stockItemValidationProvider.SetPerformValidation(this.txtName, true);
			this.txtName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtName.RootElement.Alignment")));
			this.txtName.RootElement.AngleTransform = ((float)(resources.GetObject("txtName.RootElement.AngleTransform")));
			this.txtName.RootElement.FlipText = ((bool)(resources.GetObject("txtName.RootElement.FlipText")));
			this.txtName.RootElement.KeyTip = resources.GetString("txtName.RootElement.KeyTip");
			this.txtName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtName.RootElement.Margin")));
			this.txtName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtName.RootElement.TextOrientation")));
			this.txtName.RootElement.ToolTipText = resources.GetString("txtName.RootElement.ToolTipText");
			this.stockItemValidationProvider.SetSourcePropertyName(this.txtName, "Name");
			//
			// txtEAN1
			//
			resources.ApplyResources(this.txtEAN1, "txtEAN1");
			this.txtEAN1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "Ean1", true));
			this.errorProvider1.SetError(this.txtEAN1, resources.GetString("txtEAN1.Error"));
			this.errorProvider1.SetIconAlignment(this.txtEAN1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtEAN1.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.txtEAN1, ((int)(resources.GetObject("txtEAN1.IconPadding"))));
			this.txtEAN1.Name = "txtEAN1";
			this.stockItemValidationProvider.SetPerformValidation(this.txtEAN1, true);
			this.txtEAN1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtEAN1.RootElement.Alignment")));
			this.txtEAN1.RootElement.AngleTransform = ((float)(resources.GetObject("txtEAN1.RootElement.AngleTransform")));
			this.txtEAN1.RootElement.FlipText = ((bool)(resources.GetObject("txtEAN1.RootElement.FlipText")));
			this.txtEAN1.RootElement.KeyTip = resources.GetString("txtEAN1.RootElement.KeyTip");
			this.txtEAN1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtEAN1.RootElement.Margin")));
			this.txtEAN1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtEAN1.RootElement.TextOrientation")));
			this.txtEAN1.RootElement.ToolTipText = resources.GetString("txtEAN1.RootElement.ToolTipText");
			this.stockItemValidationProvider.SetSourcePropertyName(this.txtEAN1, "Ean1");
			//
			// txtItemNo
			//
			resources.ApplyResources(this.txtItemNo, "txtItemNo");
			this.txtItemNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.srcStockItem, "ItemNo", true));
			this.errorProvider1.SetError(this.txtItemNo, resources.GetString("txtItemNo.Error"));
			this.errorProvider1.SetIconAlignment(this.txtItemNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtItemNo.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.txtItemNo, ((int)(resources.GetObject("txtItemNo.IconPadding"))));
			this.txtItemNo.Name = "txtItemNo";
			this.stockItemValidationProvider.SetPerformValidation(this.txtItemNo, true);
			this.txtItemNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtItemNo.RootElement.Alignment")));
			this.txtItemNo.RootElement.AngleTransform = ((float)(resources.GetObject("txtItemNo.RootElement.AngleTransform")));
			this.txtItemNo.RootElement.FlipText = ((bool)(resources.GetObject("txtItemNo.RootElement.FlipText")));
			this.txtItemNo.RootElement.KeyTip = resources.GetString("txtItemNo.RootElement.KeyTip");
			this.txtItemNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtItemNo.RootElement.Margin")));
			this.txtItemNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtItemNo.RootElement.TextOrientation")));
			this.txtItemNo.RootElement.ToolTipText = resources.GetString("txtItemNo.RootElement.ToolTipText");
			this.stockItemValidationProvider.SetSourcePropertyName(this.txtItemNo, "ItemNo");
			this.txtItemNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtItemNo_Validating);
			//
			// cboUnit
			//
			resources.ApplyResources(this.cboUnit, "cboUnit");
			this.cboUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.srcStockItem, "StockUnit_FK", true));
			this.cboUnit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.errorProvider1.SetError(this.cboUnit, resources.GetString("cboUnit.Error"));
			this.cboUnit.FilterExpression = null;
			this.errorProvider1.SetIconAlignment(this.cboUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboUnit.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.cboUnit, ((int)(resources.GetObject("cboUnit.IconPadding"))));
			this.cboUnit.Name = "cboUnit";
			this.stockItemValidationProvider.SetPerformValidation(this.cboUnit, true);
			this.cboUnit.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboUnit.RootElement.Alignment")));
			this.cboUnit.RootElement.AngleTransform = ((float)(resources.GetObject("cboUnit.RootElement.AngleTransform")));
			this.cboUnit.RootElement.FlipText = ((bool)(resources.GetObject("cboUnit.RootElement.FlipText")));
			this.cboUnit.RootElement.KeyTip = resources.GetString("cboUnit.RootElement.KeyTip");
			this.cboUnit.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboUnit.RootElement.Margin")));
			this.cboUnit.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboUnit.RootElement.TextOrientation")));
			this.cboUnit.RootElement.ToolTipText = resources.GetString("cboUnit.RootElement.ToolTipText");
			this.stockItemValidationProvider.SetSourcePropertyName(this.cboUnit, "StockUnit_FK");
			this.cboUnit.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cboUnit_SelectedIndexChanged);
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
			// radLabel5
			//
			resources.ApplyResources(this.radLabel5, "radLabel5");
			this.radLabel5.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider1.SetError(this.radLabel5, resources.GetString("radLabel5.Error"));
			this.errorProvider1.SetIconAlignment(this.radLabel5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel5.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.radLabel5, ((int)(resources.GetObject("radLabel5.IconPadding"))));
			this.radLabel5.Name = "radLabel5";
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
		#endregion

	}
}
