/*
 * Shows a fixed-size dialog for a label sheet's layout (margins, rows, columns, labels per item,
 * labels to skip) and its print options. The dialog closes through OK and Cancel buttons that are
 * bound to DialogResult values. The public properties read and write the controls directly, so
 * they hold no state of their own.
 */
using System;
using System.ComponentModel;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using CommonServiceLocator;

namespace POS.Expert.Forms
{
    public class LabelPrintForm : RadForm
    {
        private POS.DataService.Services.IPOSService _posService;

        public LabelPrintForm()
        {
            // Runs first because it creates the controls that FillCombo and the properties use.
            // The service is resolved before FillCombo, which calls it.
            this.InitializeComponent();

            _posService = ServiceLocator.Current.GetInstance<IPOSService>();

            this.FillCombo();
		}

		#region Methods

		private void FillCombo()
		{
            // Each bound item shows its Value and yields its Key as the selected value.
            this.cboPriceLevel.DataSource = _posService.GetPriceLevels(false, false);
			this.cboPriceLevel.DisplayMember = "Value";
			this.cboPriceLevel.ValueMember = "Key";
		}

		#endregion

		#region Properties

		/// <summary>
		/// Convert.ToInt32 rounds the editor's decimal value to the nearest integer, with ties
		/// going to even. For example, 2.5 gives 2 and 3.5 gives 4. The other int properties below
		/// work the same way.
		/// </summary>
		public int XMargin
		{
			get => Convert.ToInt32(this.txtXMargin.Value);
			set => this.txtXMargin.Value = value;
		}
		public int YMargin
		{
			get => Convert.ToInt32(this.txtYMargin.Value);
			set => this.txtYMargin.Value = value;
		}
		public int CountOfRows
		{
			get => Convert.ToInt32(this.txtCountOfRows.Value);
			set => this.txtCountOfRows.Value = value;
		}

		public int CountOfColumns
		{
			get => Convert.ToInt32(this.txtCountOfColumns.Value);
			set => this.txtCountOfColumns.Value = value;
		}
		public int LabelsPerItem
		{
			get => Convert.ToInt32(this.txtLabelsPerItem.Value);
			set => this.txtLabelsPerItem.Value = value;
		}

		public int LabelsToSkip
		{
			get => Convert.ToInt32(this.txtSkip.Value);
			set => this.txtSkip.Value = value;
		}
		public bool PrintBorders
		{
			get => this.chkPrintBorders.Checked;
			set => this.chkPrintBorders.Checked = value;
		}

		public bool PrintName
		{
			get => this.chkPrintName.Checked;
			set => this.chkPrintName.Checked = value;
		}
		public bool PrintOriginPrice
		{
			get => this.chkPrintOriginPrice.Checked;
			set => this.chkPrintOriginPrice.Checked = value;
		}

		/// <summary>
		/// Read-only. It unboxes the selected item's Key, so it throws if nothing is selected or if
		/// the Key is not a boxed int.
		/// </summary>
		public int PriceLevel
		{
			get => (int) cboPriceLevel.SelectedItem.Value;
		}

		public bool PrintQuantityPrice
		{
			get => this.chkQuantityPrice.Checked;
			set => this.chkQuantityPrice.Checked = value;
		}
		#endregion

		/// <summary>
		/// The components container is disposed only on an explicit Dispose. The base class
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private IContainer components;
		private Telerik.WinControls.UI.RadLabel radLabel5;
		private Telerik.WinControls.UI.RadCheckBox chkPrintOriginPrice;
		private Telerik.WinControls.UI.RadCheckBox chkPrintName;
		private Telerik.WinControls.UI.RadSpinEditor txtLabelsPerItem;
		private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
		private Telerik.WinControls.UI.RadCheckBox chkPrintBorders;
		private Telerik.WinControls.UI.RadSpinEditor txtCountOfRows;
        private Telerik.WinControls.UI.RadSpinEditor txtYMargin;
        private Telerik.WinControls.UI.RadSpinEditor txtCountOfColumns;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadSpinEditor txtXMargin;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadDropDownList cboPriceLevel;
		private Telerik.WinControls.UI.RadCheckBox chkQuantityPrice;
        private Telerik.WinControls.UI.RadSpinEditor txtSkip;
        private Telerik.WinControls.UI.RadLabel radLabel6;

        /// <summary>
        /// Sets the defaults: 6 rows, 3 columns, margins of 10 and 1 label per item. Rows, columns
        /// and labels per item have a minimum of 1.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelPrintForm));
			this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
			this.chkPrintOriginPrice = new Telerik.WinControls.UI.RadCheckBox();
			this.chkPrintName = new Telerik.WinControls.UI.RadCheckBox();
			this.txtLabelsPerItem = new Telerik.WinControls.UI.RadSpinEditor();
			this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.chkQuantityPrice = new Telerik.WinControls.UI.RadCheckBox();
			this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
			this.cboPriceLevel = new Telerik.WinControls.UI.RadDropDownList();
			this.chkPrintBorders = new Telerik.WinControls.UI.RadCheckBox();
			this.txtCountOfRows = new Telerik.WinControls.UI.RadSpinEditor();
			this.txtYMargin = new Telerik.WinControls.UI.RadSpinEditor();
			this.txtCountOfColumns = new Telerik.WinControls.UI.RadSpinEditor();
			this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
			this.txtXMargin = new Telerik.WinControls.UI.RadSpinEditor();
			this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.cmdCancel = new Telerik.WinControls.UI.RadButton();
			this.cmdOK = new Telerik.WinControls.UI.RadButton();
			this.txtSkip = new Telerik.WinControls.UI.RadSpinEditor();
			this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintOriginPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLabelsPerItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
			this.radGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkQuantityPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPriceLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintBorders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountOfRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYMargin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountOfColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXMargin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// radLabel5
			resources.ApplyResources(this.radLabel5, "radLabel5");
			this.radLabel5.Name = "radLabel5";
			this.radLabel5.RootElement.AccessibleDescription = resources.GetString("radLabel5.RootElement.AccessibleDescription");
			this.radLabel5.RootElement.AccessibleName = resources.GetString("radLabel5.RootElement.AccessibleName");
			this.radLabel5.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel5.RootElement.Alignment")));
			this.radLabel5.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel5.RootElement.AngleTransform")));
			this.radLabel5.RootElement.FlipText = ((bool)(resources.GetObject("radLabel5.RootElement.FlipText")));
			this.radLabel5.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel5.RootElement.Margin")));
			this.radLabel5.RootElement.Text = resources.GetString("radLabel5.RootElement.Text");
			this.radLabel5.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel5.RootElement.TextOrientation")));
			// chkPrintOriginPrice
			resources.ApplyResources(this.chkPrintOriginPrice, "chkPrintOriginPrice");
			this.chkPrintOriginPrice.Name = "chkPrintOriginPrice";
			this.chkPrintOriginPrice.RootElement.AccessibleDescription = resources.GetString("chkPrintOriginPrice.RootElement.AccessibleDescription");
			this.chkPrintOriginPrice.RootElement.AccessibleName = resources.GetString("chkPrintOriginPrice.RootElement.AccessibleName");
			this.chkPrintOriginPrice.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkPrintOriginPrice.RootElement.Alignment")));
			this.chkPrintOriginPrice.RootElement.AngleTransform = ((float)(resources.GetObject("chkPrintOriginPrice.RootElement.AngleTransform")));
			this.chkPrintOriginPrice.RootElement.FlipText = ((bool)(resources.GetObject("chkPrintOriginPrice.RootElement.FlipText")));
			this.chkPrintOriginPrice.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkPrintOriginPrice.RootElement.Margin")));
			this.chkPrintOriginPrice.RootElement.Text = resources.GetString("chkPrintOriginPrice.RootElement.Text");
			this.chkPrintOriginPrice.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkPrintOriginPrice.RootElement.TextOrientation")));
			// chkPrintName
			resources.ApplyResources(this.chkPrintName, "chkPrintName");
			this.chkPrintName.Name = "chkPrintName";
			this.chkPrintName.RootElement.AccessibleDescription = resources.GetString("chkPrintName.RootElement.AccessibleDescription");
			this.chkPrintName.RootElement.AccessibleName = resources.GetString("chkPrintName.RootElement.AccessibleName");
			this.chkPrintName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkPrintName.RootElement.Alignment")));
			this.chkPrintName.RootElement.AngleTransform = ((float)(resources.GetObject("chkPrintName.RootElement.AngleTransform")));
			this.chkPrintName.RootElement.FlipText = ((bool)(resources.GetObject("chkPrintName.RootElement.FlipText")));
			this.chkPrintName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkPrintName.RootElement.Margin")));
			this.chkPrintName.RootElement.Text = resources.GetString("chkPrintName.RootElement.Text");
			this.chkPrintName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkPrintName.RootElement.TextOrientation")));
			// txtLabelsPerItem
			resources.ApplyResources(this.txtLabelsPerItem, "txtLabelsPerItem");
			this.txtLabelsPerItem.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtLabelsPerItem.Name = "txtLabelsPerItem";
			this.txtLabelsPerItem.RootElement.AccessibleDescription = resources.GetString("txtLabelsPerItem.RootElement.AccessibleDescription");
			this.txtLabelsPerItem.RootElement.AccessibleName = resources.GetString("txtLabelsPerItem.RootElement.AccessibleName");
			this.txtLabelsPerItem.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtLabelsPerItem.RootElement.Alignment")));
			this.txtLabelsPerItem.RootElement.AngleTransform = ((float)(resources.GetObject("txtLabelsPerItem.RootElement.AngleTransform")));
			this.txtLabelsPerItem.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
			this.txtLabelsPerItem.RootElement.FlipText = ((bool)(resources.GetObject("txtLabelsPerItem.RootElement.FlipText")));
			this.txtLabelsPerItem.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLabelsPerItem.RootElement.Margin")));
			this.txtLabelsPerItem.RootElement.Text = resources.GetString("txtLabelsPerItem.RootElement.Text");
			this.txtLabelsPerItem.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtLabelsPerItem.RootElement.TextOrientation")));
			this.txtLabelsPerItem.TabStop = false;
			this.txtLabelsPerItem.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// radGroupBox2
			this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox2.Controls.Add(this.chkQuantityPrice);
			this.radGroupBox2.Controls.Add(this.radLabel18);
			this.radGroupBox2.Controls.Add(this.cboPriceLevel);
			this.radGroupBox2.Controls.Add(this.chkPrintOriginPrice);
			this.radGroupBox2.Controls.Add(this.chkPrintName);
			resources.ApplyResources(this.radGroupBox2, "radGroupBox2");
			this.radGroupBox2.Name = "radGroupBox2";
			this.radGroupBox2.RootElement.AccessibleDescription = resources.GetString("radGroupBox2.RootElement.AccessibleDescription");
			this.radGroupBox2.RootElement.AccessibleName = resources.GetString("radGroupBox2.RootElement.AccessibleName");
			this.radGroupBox2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox2.RootElement.Alignment")));
			this.radGroupBox2.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox2.RootElement.AngleTransform")));
			this.radGroupBox2.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox2.RootElement.FlipText")));
			this.radGroupBox2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox2.RootElement.Margin")));
			this.radGroupBox2.RootElement.Text = resources.GetString("radGroupBox2.RootElement.Text");
			this.radGroupBox2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox2.RootElement.TextOrientation")));
			// chkQuantityPrice
			resources.ApplyResources(this.chkQuantityPrice, "chkQuantityPrice");
			this.chkQuantityPrice.Name = "chkQuantityPrice";
			this.chkQuantityPrice.RootElement.AccessibleDescription = resources.GetString("chkQuantityPrice.RootElement.AccessibleDescription");
			this.chkQuantityPrice.RootElement.AccessibleName = resources.GetString("chkQuantityPrice.RootElement.AccessibleName");
			this.chkQuantityPrice.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkQuantityPrice.RootElement.Alignment")));
			this.chkQuantityPrice.RootElement.AngleTransform = ((float)(resources.GetObject("chkQuantityPrice.RootElement.AngleTransform")));
			this.chkQuantityPrice.RootElement.FlipText = ((bool)(resources.GetObject("chkQuantityPrice.RootElement.FlipText")));
			this.chkQuantityPrice.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkQuantityPrice.RootElement.Margin")));
			this.chkQuantityPrice.RootElement.Text = resources.GetString("chkQuantityPrice.RootElement.Text");
			this.chkQuantityPrice.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkQuantityPrice.RootElement.TextOrientation")));
			// radLabel18
			resources.ApplyResources(this.radLabel18, "radLabel18");
			this.radLabel18.Name = "radLabel18";
			this.radLabel18.RootElement.AccessibleDescription = resources.GetString("radLabel18.RootElement.AccessibleDescription");
			this.radLabel18.RootElement.AccessibleName = resources.GetString("radLabel18.RootElement.AccessibleName");
			this.radLabel18.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel18.RootElement.Alignment")));
			this.radLabel18.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel18.RootElement.AngleTransform")));
			this.radLabel18.RootElement.FlipText = ((bool)(resources.GetObject("radLabel18.RootElement.FlipText")));
			this.radLabel18.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel18.RootElement.Margin")));
			this.radLabel18.RootElement.Text = resources.GetString("radLabel18.RootElement.Text");
			this.radLabel18.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel18.RootElement.TextOrientation")));
			// cboPriceLevel
			this.cboPriceLevel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			resources.ApplyResources(this.cboPriceLevel, "cboPriceLevel");
			this.cboPriceLevel.Name = "cboPriceLevel";
			this.cboPriceLevel.RootElement.AccessibleDescription = resources.GetString("cboPriceLevel.RootElement.AccessibleDescription");
			this.cboPriceLevel.RootElement.AccessibleName = resources.GetString("cboPriceLevel.RootElement.AccessibleName");
			this.cboPriceLevel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cboPriceLevel.RootElement.Alignment")));
			this.cboPriceLevel.RootElement.AngleTransform = ((float)(resources.GetObject("cboPriceLevel.RootElement.AngleTransform")));
			this.cboPriceLevel.RootElement.FlipText = ((bool)(resources.GetObject("cboPriceLevel.RootElement.FlipText")));
			this.cboPriceLevel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cboPriceLevel.RootElement.Margin")));
			this.cboPriceLevel.RootElement.Text = resources.GetString("cboPriceLevel.RootElement.Text");
			this.cboPriceLevel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cboPriceLevel.RootElement.TextOrientation")));
			// chkPrintBorders
			resources.ApplyResources(this.chkPrintBorders, "chkPrintBorders");
			this.chkPrintBorders.Name = "chkPrintBorders";
			this.chkPrintBorders.RootElement.AccessibleDescription = resources.GetString("chkPrintBorders.RootElement.AccessibleDescription");
			this.chkPrintBorders.RootElement.AccessibleName = resources.GetString("chkPrintBorders.RootElement.AccessibleName");
			this.chkPrintBorders.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("chkPrintBorders.RootElement.Alignment")));
			this.chkPrintBorders.RootElement.AngleTransform = ((float)(resources.GetObject("chkPrintBorders.RootElement.AngleTransform")));
			this.chkPrintBorders.RootElement.FlipText = ((bool)(resources.GetObject("chkPrintBorders.RootElement.FlipText")));
			this.chkPrintBorders.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("chkPrintBorders.RootElement.Margin")));
			this.chkPrintBorders.RootElement.Text = resources.GetString("chkPrintBorders.RootElement.Text");
			this.chkPrintBorders.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("chkPrintBorders.RootElement.TextOrientation")));
			// txtCountOfRows
			resources.ApplyResources(this.txtCountOfRows, "txtCountOfRows");
			this.txtCountOfRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtCountOfRows.Name = "txtCountOfRows";
			this.txtCountOfRows.RootElement.AccessibleDescription = resources.GetString("txtCountOfRows.RootElement.AccessibleDescription");
			this.txtCountOfRows.RootElement.AccessibleName = resources.GetString("txtCountOfRows.RootElement.AccessibleName");
			this.txtCountOfRows.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCountOfRows.RootElement.Alignment")));
			this.txtCountOfRows.RootElement.AngleTransform = ((float)(resources.GetObject("txtCountOfRows.RootElement.AngleTransform")));
			this.txtCountOfRows.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
			this.txtCountOfRows.RootElement.FlipText = ((bool)(resources.GetObject("txtCountOfRows.RootElement.FlipText")));
			this.txtCountOfRows.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCountOfRows.RootElement.Margin")));
			this.txtCountOfRows.RootElement.Text = resources.GetString("txtCountOfRows.RootElement.Text");
			this.txtCountOfRows.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCountOfRows.RootElement.TextOrientation")));
			this.txtCountOfRows.TabStop = false;
			this.txtCountOfRows.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
			// txtYMargin
			resources.ApplyResources(this.txtYMargin, "txtYMargin");
			this.txtYMargin.Name = "txtYMargin";
			this.txtYMargin.RootElement.AccessibleDescription = resources.GetString("txtYMargin.RootElement.AccessibleDescription");
			this.txtYMargin.RootElement.AccessibleName = resources.GetString("txtYMargin.RootElement.AccessibleName");
			this.txtYMargin.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtYMargin.RootElement.Alignment")));
			this.txtYMargin.RootElement.AngleTransform = ((float)(resources.GetObject("txtYMargin.RootElement.AngleTransform")));
			this.txtYMargin.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
			this.txtYMargin.RootElement.FlipText = ((bool)(resources.GetObject("txtYMargin.RootElement.FlipText")));
			this.txtYMargin.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtYMargin.RootElement.Margin")));
			this.txtYMargin.RootElement.Text = resources.GetString("txtYMargin.RootElement.Text");
			this.txtYMargin.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtYMargin.RootElement.TextOrientation")));
			this.txtYMargin.TabStop = false;
			this.txtYMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// txtCountOfColumns
			resources.ApplyResources(this.txtCountOfColumns, "txtCountOfColumns");
			this.txtCountOfColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtCountOfColumns.Name = "txtCountOfColumns";
			this.txtCountOfColumns.RootElement.AccessibleDescription = resources.GetString("txtCountOfColumns.RootElement.AccessibleDescription");
			this.txtCountOfColumns.RootElement.AccessibleName = resources.GetString("txtCountOfColumns.RootElement.AccessibleName");
			this.txtCountOfColumns.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCountOfColumns.RootElement.Alignment")));
			this.txtCountOfColumns.RootElement.AngleTransform = ((float)(resources.GetObject("txtCountOfColumns.RootElement.AngleTransform")));
			this.txtCountOfColumns.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
			this.txtCountOfColumns.RootElement.FlipText = ((bool)(resources.GetObject("txtCountOfColumns.RootElement.FlipText")));
			this.txtCountOfColumns.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCountOfColumns.RootElement.Margin")));
			this.txtCountOfColumns.RootElement.Text = resources.GetString("txtCountOfColumns.RootElement.Text");
			this.txtCountOfColumns.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCountOfColumns.RootElement.TextOrientation")));
			this.txtCountOfColumns.TabStop = false;
			this.txtCountOfColumns.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// radLabel4
			resources.ApplyResources(this.radLabel4, "radLabel4");
			this.radLabel4.Name = "radLabel4";
			this.radLabel4.RootElement.AccessibleDescription = resources.GetString("radLabel4.RootElement.AccessibleDescription");
			this.radLabel4.RootElement.AccessibleName = resources.GetString("radLabel4.RootElement.AccessibleName");
			this.radLabel4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel4.RootElement.Alignment")));
			this.radLabel4.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel4.RootElement.AngleTransform")));
			this.radLabel4.RootElement.FlipText = ((bool)(resources.GetObject("radLabel4.RootElement.FlipText")));
			this.radLabel4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel4.RootElement.Margin")));
			this.radLabel4.RootElement.Text = resources.GetString("radLabel4.RootElement.Text");
			this.radLabel4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel4.RootElement.TextOrientation")));
			// txtXMargin
			resources.ApplyResources(this.txtXMargin, "txtXMargin");
			this.txtXMargin.Name = "txtXMargin";
			this.txtXMargin.RootElement.AccessibleDescription = resources.GetString("txtXMargin.RootElement.AccessibleDescription");
			this.txtXMargin.RootElement.AccessibleName = resources.GetString("txtXMargin.RootElement.AccessibleName");
			this.txtXMargin.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtXMargin.RootElement.Alignment")));
			this.txtXMargin.RootElement.AngleTransform = ((float)(resources.GetObject("txtXMargin.RootElement.AngleTransform")));
			this.txtXMargin.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
			this.txtXMargin.RootElement.FlipText = ((bool)(resources.GetObject("txtXMargin.RootElement.FlipText")));
			this.txtXMargin.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtXMargin.RootElement.Margin")));
			this.txtXMargin.RootElement.Text = resources.GetString("txtXMargin.RootElement.Text");
			this.txtXMargin.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtXMargin.RootElement.TextOrientation")));
			this.txtXMargin.TabStop = false;
			this.txtXMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// radLabel3
			resources.ApplyResources(this.radLabel3, "radLabel3");
			this.radLabel3.Name = "radLabel3";
			this.radLabel3.RootElement.AccessibleDescription = resources.GetString("radLabel3.RootElement.AccessibleDescription");
			this.radLabel3.RootElement.AccessibleName = resources.GetString("radLabel3.RootElement.AccessibleName");
			this.radLabel3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel3.RootElement.Alignment")));
			this.radLabel3.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel3.RootElement.AngleTransform")));
			this.radLabel3.RootElement.FlipText = ((bool)(resources.GetObject("radLabel3.RootElement.FlipText")));
			this.radLabel3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel3.RootElement.Margin")));
			this.radLabel3.RootElement.Text = resources.GetString("radLabel3.RootElement.Text");
			this.radLabel3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel3.RootElement.TextOrientation")));
			// radLabel2
			resources.ApplyResources(this.radLabel2, "radLabel2");
			this.radLabel2.Name = "radLabel2";
			this.radLabel2.RootElement.AccessibleDescription = resources.GetString("radLabel2.RootElement.AccessibleDescription");
			this.radLabel2.RootElement.AccessibleName = resources.GetString("radLabel2.RootElement.AccessibleName");
			this.radLabel2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel2.RootElement.Alignment")));
			this.radLabel2.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel2.RootElement.AngleTransform")));
			this.radLabel2.RootElement.FlipText = ((bool)(resources.GetObject("radLabel2.RootElement.FlipText")));
			this.radLabel2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel2.RootElement.Margin")));
			this.radLabel2.RootElement.Text = resources.GetString("radLabel2.RootElement.Text");
			this.radLabel2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel2.RootElement.TextOrientation")));
			// radLabel1
			resources.ApplyResources(this.radLabel1, "radLabel1");
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.RootElement.AccessibleDescription = resources.GetString("radLabel1.RootElement.AccessibleDescription");
			this.radLabel1.RootElement.AccessibleName = resources.GetString("radLabel1.RootElement.AccessibleName");
			this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
			this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
			this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
			this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
			this.radLabel1.RootElement.Text = resources.GetString("radLabel1.RootElement.Text");
			this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
			// cmdCancel
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cmdCancel, "cmdCancel");
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.RootElement.AccessibleDescription = resources.GetString("cmdCancel.RootElement.AccessibleDescription");
			this.cmdCancel.RootElement.AccessibleName = resources.GetString("cmdCancel.RootElement.AccessibleName");
			this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
			this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
			this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
			this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
			this.cmdCancel.RootElement.Text = resources.GetString("cmdCancel.RootElement.Text");
			this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
			// cmdOK
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.cmdOK, "cmdOK");
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.RootElement.AccessibleDescription = resources.GetString("cmdOK.RootElement.AccessibleDescription");
			this.cmdOK.RootElement.AccessibleName = resources.GetString("cmdOK.RootElement.AccessibleName");
			this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
			this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
			this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
			this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
			this.cmdOK.RootElement.Text = resources.GetString("cmdOK.RootElement.Text");
			this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
			// txtSkip
			resources.ApplyResources(this.txtSkip, "txtSkip");
			this.txtSkip.Name = "txtSkip";
			this.txtSkip.RootElement.AccessibleDescription = resources.GetString("txtSkip.RootElement.AccessibleDescription");
			this.txtSkip.RootElement.AccessibleName = resources.GetString("txtSkip.RootElement.AccessibleName");
			this.txtSkip.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtSkip.RootElement.Alignment")));
			this.txtSkip.RootElement.AngleTransform = ((float)(resources.GetObject("txtSkip.RootElement.AngleTransform")));
			this.txtSkip.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
			this.txtSkip.RootElement.FlipText = ((bool)(resources.GetObject("txtSkip.RootElement.FlipText")));
			this.txtSkip.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSkip.RootElement.Margin")));
			this.txtSkip.RootElement.Text = resources.GetString("txtSkip.RootElement.Text");
			this.txtSkip.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtSkip.RootElement.TextOrientation")));
			this.txtSkip.TabStop = false;
			// radLabel6
			resources.ApplyResources(this.radLabel6, "radLabel6");
			this.radLabel6.Name = "radLabel6";
			this.radLabel6.RootElement.AccessibleDescription = resources.GetString("radLabel6.RootElement.AccessibleDescription");
			this.radLabel6.RootElement.AccessibleName = resources.GetString("radLabel6.RootElement.AccessibleName");
			this.radLabel6.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel6.RootElement.Alignment")));
			this.radLabel6.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel6.RootElement.AngleTransform")));
			this.radLabel6.RootElement.FlipText = ((bool)(resources.GetObject("radLabel6.RootElement.FlipText")));
			this.radLabel6.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel6.RootElement.Margin")));
			this.radLabel6.RootElement.Text = resources.GetString("radLabel6.RootElement.Text");
			this.radLabel6.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel6.RootElement.TextOrientation")));
			// LabelPrintForm
			this.AcceptButton = this.cmdOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.Controls.Add(this.txtSkip);
			this.Controls.Add(this.radLabel6);
			this.Controls.Add(this.radLabel5);
			this.Controls.Add(this.txtLabelsPerItem);
			this.Controls.Add(this.radGroupBox2);
			this.Controls.Add(this.chkPrintBorders);
			this.Controls.Add(this.txtCountOfRows);
			this.Controls.Add(this.txtYMargin);
			this.Controls.Add(this.txtCountOfColumns);
			this.Controls.Add(this.radLabel4);
			this.Controls.Add(this.txtXMargin);
			this.Controls.Add(this.radLabel3);
			this.Controls.Add(this.radLabel2);
			this.Controls.Add(this.radLabel1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LabelPrintForm";
			this.RootElement.AccessibleDescription = resources.GetString("LabelPrintForm.RootElement.AccessibleDescription");
			this.RootElement.AccessibleName = resources.GetString("LabelPrintForm.RootElement.AccessibleName");
			this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("LabelPrintForm.RootElement.Alignment")));
			this.RootElement.AngleTransform = ((float)(resources.GetObject("LabelPrintForm.RootElement.AngleTransform")));
			this.RootElement.ApplyShapeToControl = true;
			this.RootElement.FlipText = ((bool)(resources.GetObject("LabelPrintForm.RootElement.FlipText")));
			this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("LabelPrintForm.RootElement.Margin")));
			this.RootElement.Text = resources.GetString("LabelPrintForm.RootElement.Text");
			this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("LabelPrintForm.RootElement.TextOrientation")));
			this.ThemeName = "ControlDefault";
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintOriginPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLabelsPerItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
			this.radGroupBox2.ResumeLayout(false);
			this.radGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkQuantityPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPriceLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintBorders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountOfRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYMargin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountOfColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXMargin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion

    }
}
