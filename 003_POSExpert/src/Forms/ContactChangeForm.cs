/*
 * A dialog for choosing one of three changes to contacts: a new price level, a discount percent or
 * a customer credit percent. The caller reads the chosen change and its value through read-only
 * properties. The constructor loads the price levels from IPOSService through the service locator
 * and checks the price-level option. One shared toggle handler then keeps enabled only the group
 * box that matches the checked radio button. OK and Cancel close the dialog through their
 * DialogResult values.
 */
using System;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Services;

namespace POS.Expert.Forms
{
    public class ContactChangeForm : Telerik.WinControls.UI.RadForm
    {
        public enum ChangeType
        {
            PriceLevel,
            Discount,
            CustomerCredit
        }

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadRadioButton optChangePriceLevel;
        private Telerik.WinControls.UI.RadGroupBox grpChangePriceLevel;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadDropDownList cboPriceLevel;
        private Telerik.WinControls.UI.RadRadioButton optDiscount;
        private Telerik.WinControls.UI.RadGroupBox grpChangeDiscount;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadSpinEditor txtDiscount;
        private Telerik.WinControls.UI.RadRadioButton optCustomerCredit;
        private Telerik.WinControls.UI.RadGroupBox grpChangeCredit;
        private Telerik.WinControls.UI.RadSpinEditor txtCredit;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;

        public ChangeType SelectedType
        {
            get
            {
                // Falls back to CustomerCredit whenever neither of the first two options is
                // checked, so the property always returns one of the three values.
                if (optChangePriceLevel.IsChecked)
                    return ChangeType.PriceLevel;

                if (optDiscount.IsChecked)
                    return ChangeType.Discount;

                return ChangeType.CustomerCredit;
            }
        }

        public int? PriceLevel
        {
            get
            {
                // A DBNull selection becomes null; any other value is cast to int?, so this
                // depends on the bound Key values being integers.
                if (cboPriceLevel.SelectedValue != DBNull.Value)
                    return (int?)cboPriceLevel.SelectedValue;
                return null;
            }
        }

        public decimal CustomerDiscount
        {
            get { return txtDiscount.Value; }
        }

        public decimal CustomerCreditPercent
        {
            get { return txtCredit.Value; }
        }
        public ContactChangeForm()
        {
            InitializeComponent();
            var service = ServiceLocator.Current.GetInstance<IPOSService>();
            cboPriceLevel.DataSource = service.GetPriceLevels(true, true);
            // Binding shows each entry's Value and returns its Key as SelectedValue; selecting
            // index 0 gives PriceLevel a value before the user touches the list.
            cboPriceLevel.DisplayMember = "Value";
            cboPriceLevel.ValueMember = "Key";
            cboPriceLevel.SelectedIndex = 0;
            // This runs after InitializeComponent has wired the toggle handler, so checking the
            // option also enables just the price-level group.
            optChangePriceLevel.IsChecked = true;
        }

        private void optType_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Each group's Enabled mirrors its own radio button, which lets one handler serve all
            // three buttons.
            grpChangePriceLevel.Enabled = optChangePriceLevel.IsChecked;
            grpChangeCredit.Enabled = optCustomerCredit.IsChecked;
            grpChangeDiscount.Enabled = optDiscount.IsChecked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the three option buttons above their group boxes and hooks each one to
        /// optType_ToggleStateChanged; the DialogResult on OK and Cancel closes the modal form.
        /// </summary>
        private void InitializeComponent()
        {
            this.optChangePriceLevel = new Telerik.WinControls.UI.RadRadioButton();
            this.grpChangePriceLevel = new Telerik.WinControls.UI.RadGroupBox();
            this.cboPriceLevel = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.optDiscount = new Telerik.WinControls.UI.RadRadioButton();
            this.grpChangeDiscount = new Telerik.WinControls.UI.RadGroupBox();
            this.txtDiscount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.optCustomerCredit = new Telerik.WinControls.UI.RadRadioButton();
            this.grpChangeCredit = new Telerik.WinControls.UI.RadGroupBox();
            this.txtCredit = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.optChangePriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChangePriceLevel)).BeginInit();
            this.grpChangePriceLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChangeDiscount)).BeginInit();
            this.grpChangeDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCustomerCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChangeCredit)).BeginInit();
            this.grpChangeCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // optChangePriceLevel
            // 
            this.optChangePriceLevel.Location = new System.Drawing.Point(32, 12);
            this.optChangePriceLevel.Name = "optChangePriceLevel";
            this.optChangePriceLevel.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.optChangePriceLevel.RootElement.AngleTransform = 0F;
            this.optChangePriceLevel.RootElement.FlipText = false;
            this.optChangePriceLevel.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.optChangePriceLevel.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.optChangePriceLevel.Size = new System.Drawing.Size(132, 18);
            this.optChangePriceLevel.TabIndex = 13;
            this.optChangePriceLevel.TabStop = false;
            this.optChangePriceLevel.Text = "Změna cenové hladiny";
            this.optChangePriceLevel.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.optType_ToggleStateChanged);
            // 
            // grpChangePriceLevel
            // 
            this.grpChangePriceLevel.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpChangePriceLevel.Controls.Add(this.cboPriceLevel);
            this.grpChangePriceLevel.Controls.Add(this.radLabel7);
            this.grpChangePriceLevel.Controls.Add(this.radLabel5);
            this.grpChangePriceLevel.HeaderText = "";
            this.grpChangePriceLevel.Location = new System.Drawing.Point(20, 20);
            this.grpChangePriceLevel.Name = "grpChangePriceLevel";
            this.grpChangePriceLevel.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.grpChangePriceLevel.RootElement.AngleTransform = 0F;
            this.grpChangePriceLevel.RootElement.FlipText = false;
            this.grpChangePriceLevel.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.grpChangePriceLevel.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.grpChangePriceLevel.Size = new System.Drawing.Size(346, 85);
            this.grpChangePriceLevel.TabIndex = 12;
            // 
            // cboPriceLevel
            // 
            this.cboPriceLevel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboPriceLevel.Location = new System.Drawing.Point(229, 46);
            this.cboPriceLevel.Name = "cboPriceLevel";
            this.cboPriceLevel.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.cboPriceLevel.RootElement.AngleTransform = 0F;
            this.cboPriceLevel.RootElement.FlipText = false;
            this.cboPriceLevel.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.cboPriceLevel.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.cboPriceLevel.Size = new System.Drawing.Size(106, 20);
            this.cboPriceLevel.TabIndex = 16;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(148, 48);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radLabel7.RootElement.AngleTransform = 0F;
            this.radLabel7.RootElement.FlipText = false;
            this.radLabel7.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel7.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.radLabel7.Size = new System.Drawing.Size(75, 18);
            this.radLabel7.TabIndex = 23;
            this.radLabel7.Text = "Nová hladina:";
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new System.Drawing.Point(15, 21);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radLabel5.RootElement.AngleTransform = 0F;
            this.radLabel5.RootElement.FlipText = false;
            this.radLabel5.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel5.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.radLabel5.Size = new System.Drawing.Size(296, 21);
            this.radLabel5.TabIndex = 22;
            this.radLabel5.Text = "Funkce změní cenovou hladinu u vyfiltrovaných kontaktů. ";
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(36, 367);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.cmdOK.RootElement.AngleTransform = 0F;
            this.cmdOK.RootElement.FlipText = false;
            this.cmdOK.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.cmdOK.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.cmdOK.Size = new System.Drawing.Size(130, 24);
            this.cmdOK.TabIndex = 14;
            this.cmdOK.Text = "OK";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(201, 367);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.cmdCancel.RootElement.AngleTransform = 0F;
            this.cmdCancel.RootElement.FlipText = false;
            this.cmdCancel.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.cmdCancel.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.cmdCancel.Size = new System.Drawing.Size(130, 24);
            this.cmdCancel.TabIndex = 15;
            this.cmdCancel.Text = "Storno";
            // 
            // optDiscount
            // 
            this.optDiscount.Location = new System.Drawing.Point(32, 121);
            this.optDiscount.Name = "optDiscount";
            this.optDiscount.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.optDiscount.RootElement.AngleTransform = 0F;
            this.optDiscount.RootElement.FlipText = false;
            this.optDiscount.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.optDiscount.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.optDiscount.Size = new System.Drawing.Size(107, 18);
            this.optDiscount.TabIndex = 17;
            this.optDiscount.TabStop = false;
            this.optDiscount.Text = "Změna výše slevy";
            this.optDiscount.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.optType_ToggleStateChanged);
            // 
            // grpChangeDiscount
            // 
            this.grpChangeDiscount.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpChangeDiscount.Controls.Add(this.txtDiscount);
            this.grpChangeDiscount.Controls.Add(this.radLabel1);
            this.grpChangeDiscount.Controls.Add(this.radLabel2);
            this.grpChangeDiscount.HeaderText = "";
            this.grpChangeDiscount.Location = new System.Drawing.Point(20, 129);
            this.grpChangeDiscount.Name = "grpChangeDiscount";
            this.grpChangeDiscount.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.grpChangeDiscount.RootElement.AngleTransform = 0F;
            this.grpChangeDiscount.RootElement.FlipText = false;
            this.grpChangeDiscount.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.grpChangeDiscount.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.grpChangeDiscount.Size = new System.Drawing.Size(346, 85);
            this.grpChangeDiscount.TabIndex = 16;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(286, 48);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtDiscount.RootElement.AngleTransform = 0F;
            this.txtDiscount.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.txtDiscount.RootElement.FlipText = false;
            this.txtDiscount.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.txtDiscount.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.txtDiscount.Size = new System.Drawing.Size(50, 20);
            this.txtDiscount.TabIndex = 24;
            this.txtDiscount.TabStop = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(196, 48);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radLabel1.RootElement.AngleTransform = 0F;
            this.radLabel1.RootElement.FlipText = false;
            this.radLabel1.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel1.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.radLabel1.Size = new System.Drawing.Size(84, 18);
            this.radLabel1.TabIndex = 23;
            this.radLabel1.Text = "Procento  slevy:";
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(15, 21);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radLabel2.RootElement.AngleTransform = 0F;
            this.radLabel2.RootElement.FlipText = false;
            this.radLabel2.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel2.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.radLabel2.Size = new System.Drawing.Size(296, 21);
            this.radLabel2.TabIndex = 22;
            this.radLabel2.Text = "Funkce změní výši slevy u vyfiltrovaných kontaktů. ";
            // 
            // optCustomerCredit
            // 
            this.optCustomerCredit.Location = new System.Drawing.Point(32, 220);
            this.optCustomerCredit.Name = "optCustomerCredit";
            this.optCustomerCredit.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.optCustomerCredit.RootElement.AngleTransform = 0F;
            this.optCustomerCredit.RootElement.FlipText = false;
            this.optCustomerCredit.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.optCustomerCredit.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.optCustomerCredit.Size = new System.Drawing.Size(162, 18);
            this.optCustomerCredit.TabIndex = 19;
            this.optCustomerCredit.TabStop = false;
            this.optCustomerCredit.Text = "Změna zakaznického kreditu";
            this.optCustomerCredit.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.optType_ToggleStateChanged);
            // 
            // grpChangeCredit
            // 
            this.grpChangeCredit.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpChangeCredit.Controls.Add(this.txtCredit);
            this.grpChangeCredit.Controls.Add(this.radLabel3);
            this.grpChangeCredit.Controls.Add(this.radLabel4);
            this.grpChangeCredit.HeaderText = "";
            this.grpChangeCredit.Location = new System.Drawing.Point(20, 228);
            this.grpChangeCredit.Name = "grpChangeCredit";
            this.grpChangeCredit.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.grpChangeCredit.RootElement.AngleTransform = 0F;
            this.grpChangeCredit.RootElement.FlipText = false;
            this.grpChangeCredit.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.grpChangeCredit.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.grpChangeCredit.Size = new System.Drawing.Size(346, 96);
            this.grpChangeCredit.TabIndex = 18;
            // 
            // txtCredit
            // 
            this.txtCredit.Location = new System.Drawing.Point(285, 60);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtCredit.RootElement.AngleTransform = 0F;
            this.txtCredit.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.txtCredit.RootElement.FlipText = false;
            this.txtCredit.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.txtCredit.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.txtCredit.Size = new System.Drawing.Size(50, 20);
            this.txtCredit.TabIndex = 24;
            this.txtCredit.TabStop = false;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(140, 62);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radLabel3.RootElement.AngleTransform = 0F;
            this.radLabel3.RootElement.FlipText = false;
            this.radLabel3.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel3.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.radLabel3.Size = new System.Drawing.Size(139, 18);
            this.radLabel3.TabIndex = 23;
            this.radLabel3.Text = "Procento zpětného kreditu";
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(15, 21);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radLabel4.RootElement.AngleTransform = 0F;
            this.radLabel4.RootElement.FlipText = false;
            this.radLabel4.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel4.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.radLabel4.Size = new System.Drawing.Size(296, 34);
            this.radLabel4.TabIndex = 22;
            this.radLabel4.Text = "Funkce změní výši zpětného kreditu u vyfiltrovaných kontaktů.";
            // 
            // ContactChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 422);
            this.Controls.Add(this.optCustomerCredit);
            this.Controls.Add(this.grpChangeCredit);
            this.Controls.Add(this.optDiscount);
            this.Controls.Add(this.grpChangeDiscount);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.optChangePriceLevel);
            this.Controls.Add(this.grpChangePriceLevel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContactChangeForm";
            this.RootElement.AngleTransform = 0F;
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = false;
            this.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Změna údajů zákazníků";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.optChangePriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChangePriceLevel)).EndInit();
            this.grpChangePriceLevel.ResumeLayout(false);
            this.grpChangePriceLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChangeDiscount)).EndInit();
            this.grpChangeDiscount.ResumeLayout(false);
            this.grpChangeDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCustomerCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChangeCredit)).EndInit();
            this.grpChangeCredit.ResumeLayout(false);
            this.grpChangeCredit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
