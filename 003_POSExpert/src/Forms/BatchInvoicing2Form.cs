/*
 * A dialog for choosing contacts and a date range for batch invoicing. The user either picks one
 * customer or filters contacts by payment period and payment type. The OK handler fills
 * SelectedContacts, and DateFrom and DateTo expose the chosen range. Both picker dates are saved
 * to, and restored from, user preference XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using POS.Expert.Modules;
using CommonServiceLocator;
using POS.DataService.Model;
using System.Xml;
using POS.Expert.Controls;
using POS.DataService.Services;

namespace POS.Expert.Forms
{
    public class BatchInvoicing2Form : POSBaseForm
    {
        /// <summary>
        /// Stays null until OK is clicked. After that it holds zero or one contact in customer
        /// mode, or whatever the account service returns in filter mode.
        /// </summary>
        IList<Contact> _selectedContacts;

        public override void LoadCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            base.LoadCustomUserPreferences(sender, elem);

            // A missing or unparsable element leaves the picker at its current value. The same dt
            // variable is reused for the second element.
            XmlElement el = elem["BatchInvoicingFrom"];
            DateTime dt;
            if (el != null && DateTime.TryParse(el.InnerText, out dt))
            {
                dtpFrom.Value = dt;
            }
            el = elem["BatchInvoicingTo"];
            if (el != null && DateTime.TryParse(el.InnerText, out dt))
            {
                dtpTo.Value = dt;
            }
        }

        public override void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            base.SaveCustomUserPreferences(sender, elem);

            XmlElement el = elem.OwnerDocument.CreateElement("BatchInvoicingFrom");
            // DateTime.ToString writes this text and LoadCustomUserPreferences reads it back with
            // TryParse, so the element names must match in both methods.
            el.InnerText = this.dtpFrom.Value.ToString();
            elem.AppendChild(el);

            el = elem.OwnerDocument.CreateElement("BatchInvoicingTo");
            el.InnerText = this.dtpTo.Value.ToString();
            elem.AppendChild(el);
        }

        public BatchInvoicing2Form()
        {
            InitializeComponent();

            // This runs after InitializeComponent, so it overrides the designer dates. For
            // example, if today is the 20th, the range starts on the 6th.
            dtpFrom.Value = DateTime.Today.AddDays(-14);
            dtpTo.Value = DateTime.Today;
        }

        private void optCustomer_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            EnableDisableControls();
        }

        private void optByParams_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Both radio handlers call this. The customer picker is enabled only in single-customer
        /// mode, and the two enum lists only in filter mode.
        /// </summary>
        private void EnableDisableControls()
        {
            this.cboCustomer.Enabled = optCustomer.IsChecked;
            this.enmPayment.Enabled = this.enmPeriod.Enabled = optByParams.IsChecked;
        }

        #region Public properties
        /// <summary>
        /// Contacts selected by user
        /// </summary>
        public IList<Contact> SelectedContacts
        {
            get { return _selectedContacts; }
        }

        /// <summary>
        /// Date From selected by user
        /// </summary>
        public DateTime DateFrom
        {
            // The picker value is returned unchanged, including any time of day it holds.
            get { return this.dtpFrom.Value; }
        }
      
        /// <summary>
        /// Date To selected by user
        /// </summary>
        public DateTime DateTo
        {
            get
            {
                // This gives the last second of the picked day when the picker holds midnight: day
                // D becomes D 23:59:59. A time of day carries through, so 12:00 on D gives
                // 11:59:59 on D+1.
                DateTime dt = dtpTo.Value;
                // add one day
                dt = dt.AddDays(1);
                // subtract one second
                return dt.AddSeconds(-1);
            }
        }
        #endregion Public properties

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (optCustomer.IsChecked)
            {
                // A new list is built on each OK click. It stays empty when no customer is
                // selected.
                _selectedContacts = new List<Contact>();
                if (cboCustomer.SelectedContact != null) _selectedContacts.Add(cboCustomer.SelectedContact);
            }
            else
            {
                // The date range is not passed here; only the selected period and payment type
                // filter the contacts.
                IAccountService accountSvc = ServiceLocator.Current.GetInstance<IAccountService>();
                _selectedContacts = accountSvc.GetContactList((ProductionPaymentPeriod)this.enmPeriod.SelectedValue.Value, (ProductionPaymentType)this.enmPayment.SelectedValue.Value);
            }

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer container; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchInvoicing2Form));
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpTo = new Telerik.WinControls.UI.RadDateTimePicker();
            this.dtpFrom = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.enmPayment = new POS.Expert.Controls.EnumList();
            this.cboCustomer = new POS.Expert.Controls.ContactBrowser2();
            this.optCustomer = new Telerik.WinControls.UI.RadRadioButton();
            this.optByParams = new Telerik.WinControls.UI.RadRadioButton();
            this.enmPeriod = new POS.Expert.Controls.EnumList();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optByParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.dtpTo);
            this.radGroupBox1.Controls.Add(this.dtpFrom);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.RootElement.AccessibleDescription = resources.GetString("radGroupBox1.RootElement.AccessibleDescription");
            this.radGroupBox1.RootElement.AccessibleName = resources.GetString("radGroupBox1.RootElement.AccessibleName");
            this.radGroupBox1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radGroupBox1.RootElement.Alignment")));
            this.radGroupBox1.RootElement.AngleTransform = ((float)(resources.GetObject("radGroupBox1.RootElement.AngleTransform")));
            this.radGroupBox1.RootElement.FlipText = ((bool)(resources.GetObject("radGroupBox1.RootElement.FlipText")));
            this.radGroupBox1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox1.RootElement.Margin")));
            this.radGroupBox1.RootElement.Text = resources.GetString("radGroupBox1.RootElement.Text");
            this.radGroupBox1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radGroupBox1.RootElement.TextOrientation")));
            // 
            // dtpTo
            // 
            resources.ApplyResources(this.dtpTo, "dtpTo");
            this.dtpTo.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpTo.RootElement.AccessibleDescription = resources.GetString("dtpTo.RootElement.AccessibleDescription");
            this.dtpTo.RootElement.AccessibleName = resources.GetString("dtpTo.RootElement.AccessibleName");
            this.dtpTo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpTo.RootElement.Alignment")));
            this.dtpTo.RootElement.AngleTransform = ((float)(resources.GetObject("dtpTo.RootElement.AngleTransform")));
            this.dtpTo.RootElement.FlipText = ((bool)(resources.GetObject("dtpTo.RootElement.FlipText")));
            this.dtpTo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpTo.RootElement.Margin")));
            this.dtpTo.RootElement.Text = resources.GetString("dtpTo.RootElement.Text");
            this.dtpTo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpTo.RootElement.TextOrientation")));
            this.dtpTo.TabStop = false;
            this.dtpTo.Value = new System.DateTime(2012, 5, 9, 12, 53, 40, 115);
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpFrom.RootElement.AccessibleDescription = resources.GetString("dtpFrom.RootElement.AccessibleDescription");
            this.dtpFrom.RootElement.AccessibleName = resources.GetString("dtpFrom.RootElement.AccessibleName");
            this.dtpFrom.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("dtpFrom.RootElement.Alignment")));
            this.dtpFrom.RootElement.AngleTransform = ((float)(resources.GetObject("dtpFrom.RootElement.AngleTransform")));
            this.dtpFrom.RootElement.FlipText = ((bool)(resources.GetObject("dtpFrom.RootElement.FlipText")));
            this.dtpFrom.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dtpFrom.RootElement.Margin")));
            this.dtpFrom.RootElement.Text = resources.GetString("dtpFrom.RootElement.Text");
            this.dtpFrom.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("dtpFrom.RootElement.TextOrientation")));
            this.dtpFrom.TabStop = false;
            this.dtpFrom.Value = new System.DateTime(2012, 5, 9, 12, 53, 40, 115);
            // 
            // radLabel4
            // 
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
            // 
            // radLabel3
            // 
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
            // 
            // cmdOK
            // 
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
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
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
            // 
            // enmPayment
            // 
            this.enmPayment.EnumType = POS.DataService.Services.EnumerationType.ProductionPaymentType;
            this.enmPayment.ExclusiveMode = true;
            this.enmPayment.GroupBoxTitle = "Způsob platby";
            resources.ApplyResources(this.enmPayment, "enmPayment");
            this.enmPayment.Name = "enmPayment";
            this.enmPayment.SelectedValue = 0;
            // 
            // cboCustomer
            // 
            this.cboCustomer.AccountService = null;
            this.cboCustomer.ContactCategory = POS.DataService.Services.ContactCategory.Customer;
            resources.ApplyResources(this.cboCustomer, "cboCustomer");
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.SelectedContact = null;
            this.cboCustomer.SelectedContactID = null;
            this.cboCustomer.ShowResetButton = false;
            // 
            // optCustomer
            // 
            resources.ApplyResources(this.optCustomer, "optCustomer");
            this.optCustomer.Name = "optCustomer";
            this.optCustomer.RootElement.AccessibleDescription = resources.GetString("optCustomer.RootElement.AccessibleDescription");
            this.optCustomer.RootElement.AccessibleName = resources.GetString("optCustomer.RootElement.AccessibleName");
            this.optCustomer.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optCustomer.RootElement.Alignment")));
            this.optCustomer.RootElement.AngleTransform = ((float)(resources.GetObject("optCustomer.RootElement.AngleTransform")));
            this.optCustomer.RootElement.FlipText = ((bool)(resources.GetObject("optCustomer.RootElement.FlipText")));
            this.optCustomer.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optCustomer.RootElement.Margin")));
            this.optCustomer.RootElement.Text = resources.GetString("optCustomer.RootElement.Text");
            this.optCustomer.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optCustomer.RootElement.TextOrientation")));
            this.optCustomer.TabStop = true;
            this.optCustomer.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.optCustomer.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.optCustomer_ToggleStateChanged);
            // 
            // optByParams
            // 
            resources.ApplyResources(this.optByParams, "optByParams");
            this.optByParams.Name = "optByParams";
            this.optByParams.RootElement.AccessibleDescription = resources.GetString("optByParams.RootElement.AccessibleDescription");
            this.optByParams.RootElement.AccessibleName = resources.GetString("optByParams.RootElement.AccessibleName");
            this.optByParams.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("optByParams.RootElement.Alignment")));
            this.optByParams.RootElement.AngleTransform = ((float)(resources.GetObject("optByParams.RootElement.AngleTransform")));
            this.optByParams.RootElement.FlipText = ((bool)(resources.GetObject("optByParams.RootElement.FlipText")));
            this.optByParams.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("optByParams.RootElement.Margin")));
            this.optByParams.RootElement.Text = resources.GetString("optByParams.RootElement.Text");
            this.optByParams.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("optByParams.RootElement.TextOrientation")));
            this.optByParams.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.optByParams_ToggleStateChanged);
            // 
            // enmPeriod
            // 
            this.enmPeriod.EnumType = POS.DataService.Services.EnumerationType.ProductionPaymentPeriod;
            this.enmPeriod.ExclusiveMode = true;
            this.enmPeriod.GroupBoxTitle = "Frekvence platby";
            resources.ApplyResources(this.enmPeriod, "enmPeriod");
            this.enmPeriod.Name = "enmPeriod";
            this.enmPeriod.SelectedValue = 0;
            // 
            // BatchInvoicing2Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.enmPeriod);
            this.Controls.Add(this.optByParams);
            this.Controls.Add(this.optCustomer);
            this.Controls.Add(this.cboCustomer);
            this.Controls.Add(this.enmPayment);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchInvoicing2Form";
            this.RootElement.AccessibleDescription = resources.GetString("BatchInvoicing2Form.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("BatchInvoicing2Form.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("BatchInvoicing2Form.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("BatchInvoicing2Form.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("BatchInvoicing2Form.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("BatchInvoicing2Form.RootElement.Margin")));
            this.RootElement.Text = resources.GetString("BatchInvoicing2Form.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("BatchInvoicing2Form.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optByParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Designer-created controls; InitializeComponent assigns every one of them.
        /// </summary>
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadDateTimePicker dtpTo;
        private Telerik.WinControls.UI.RadDateTimePicker dtpFrom;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private POS.Expert.Controls.EnumList enmPayment;
        private POS.Expert.Controls.ContactBrowser2 cboCustomer;
        private Telerik.WinControls.UI.RadRadioButton optCustomer;
        private Telerik.WinControls.UI.RadRadioButton optByParams;
        private POS.Expert.Controls.EnumList enmPeriod;
    }
}
