/*
 * A Windows Forms dialog that edits one complaint record through data binding. Each constructor
 * runs Initialize to build the controls and get the POS service, then loads either a new complaint
 * or a stored one by key, and DataBind attaches it to the binding source. OK commits pending edits
 * and saves, and a validation failure keeps the dialog open. The bill item is not bound; it is
 * picked in a browser dialog and shown as read-only text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using POS.DataService.Model;
using POS.DataService.Services;
using POS.Security;
using POS.Expert.Controls;

namespace POS.Expert.Forms
{
	[Authorization("77E856D8-784A-4258-BBDC-F87EF3704C00")]
	public class ComplaintForm : POSBaseForm
	{
		private Complaint _complaint;
		private IPOSService _posService;

		private System.ComponentModel.IContainer components;
		private RadButton cmdCancel;
		private RadButton cmdOK;
		private ContactBrowser cboContact;
		private RadDateTimePicker dtpDate;
		private RadLabel lblContact;
		private RadLabel lblDocNo;
		private RadLabel lblDocDate;
		private RadTextBox txtDocNo;
		private RadLabel radLabel1;
		private RadTextBox txtPOSBillItem;
		private RadTextBox radTextBox2;
		private RadLabel radLabel2;
		private RadLabel radLabel3;
		private RadTextBox radTextBox3;
		private RadLabel radLabel4;
		private RadTextBox radTextBox4;
		private RadButton cmdBrowseBill;
		private BindingSource srcComplaint;
		private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider complaintValidationProvider;
		private ErrorProvider errorProvider1;
		private EnumList enmComplaintState;

		public Complaint Complaint
		{
			get { return _complaint; }
		}

		private void Initialize()
		{
			this.InitializeComponent();

			_posService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IPOSService>();
			this.InitControls();
			this.SetValidators();
	
			// OK is enabled only with the permission to add new contacts, and this applies to both
			// new and existing complaints.
			this.cmdOK.Enabled = this.CheckPermission(Permissions.ContactOption.AddingOfNew);
		}

		public ComplaintForm()
		{
			this.Initialize();			
			_complaint = new Complaint();
			this.DataBind();
		}

		public ComplaintForm(int pkID)
		{
			this.Initialize();
			// _posService is assigned in Initialize, so Initialize must run before this call.
			_complaint = _posService.GetComplaint(pkID);
			this.DataBind();
		}

		private void DataBind()
		{
			this.SetDataEntity(_complaint);
			srcComplaint.DataSource = _complaint;
			// The bill item text box has no binding, so its text is set by hand here and after
			// browsing.
			this.SetPOSBillItem(_complaint.POSBillItem);
		}

		private void InitControls()
		{
		}

		private void SetValidators()
		{
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			try
			{
				// EndEdit pushes any value still being edited in a control into _complaint before
				// it is saved.
				this.srcComplaint.EndEdit();
				_posService.SaveComplaint(_complaint);
			}
			catch(System.ComponentModel.DataAnnotations.ValidationException ex)
			{
				MessageBox.Show(ex.Message);
				// cmdOK closes the form with DialogResult.OK, so resetting to None keeps the
				// dialog open for corrections.
				this.DialogResult = DialogResult.None;
			}			
		}

		private void cmdBrowseBill_Click(object sender, EventArgs e)
		{
			POSBillBrowser brw = new POSBillBrowser(_posService);
			brw.SelectedPOSBillItem = _complaint.POSBillItem;
			
			// If the browser is cancelled, the complaint keeps its previous bill item.
			if (brw.ShowDialog() == DialogResult.OK)
			{
				_complaint.POSBillItem = brw.SelectedPOSBillItem;
				this.SetPOSBillItem(_complaint.POSBillItem);
			}
		}

		private void SetPOSBillItem(POSBillItem bi)
		{
			// For example, bill number "B12" and short name "Cable" give "B12 - Cable"; a null
			// item clears the text.
			this.txtPOSBillItem.Text = bi == null ? "" : String.Format("{0} - {1}", bi.POSBill.BillNo, bi.ShortName);
		}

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
			this.components = new System.ComponentModel.Container();
			this.cmdCancel = new RadButton();
			this.cmdOK = new RadButton();
			this.cboContact = new ContactBrowser();
			this.srcComplaint = new BindingSource(this.components);
			this.dtpDate = new RadDateTimePicker();
			this.lblContact = new RadLabel();
			this.lblDocNo = new RadLabel();
			this.lblDocDate = new RadLabel();
			this.txtDocNo = new RadTextBox();
			this.radLabel1 = new RadLabel();
			this.txtPOSBillItem = new RadTextBox();
			this.radTextBox2 = new RadTextBox();
			this.radLabel2 = new RadLabel();
			this.radLabel3 = new RadLabel();
			this.radTextBox3 = new RadTextBox();
			this.radLabel4 = new RadLabel();
			this.radTextBox4 = new RadTextBox();
			this.cmdBrowseBill = new RadButton();
			this.complaintValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
			this.errorProvider1 = new ErrorProvider(this.components);
			this.enmComplaintState = new EnumList();
			((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.srcComplaint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPOSBillItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdBrowseBill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new Point(405, 489);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.RootElement.Alignment = ContentAlignment.TopLeft;
			this.cmdCancel.RootElement.AngleTransform = 0F;
			this.cmdCancel.RootElement.FlipText = false;
			this.cmdCancel.RootElement.Margin = new Padding(0);
			this.cmdCancel.RootElement.TextOrientation = Orientation.Horizontal;
			this.cmdCancel.Size = new Size(158, 24);
			this.cmdCancel.TabIndex = 20;
			this.cmdCancel.Text = "Storno";
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.Location = new Point(174, 489);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.RootElement.Alignment = ContentAlignment.TopLeft;
			this.cmdOK.RootElement.AngleTransform = 0F;
			this.cmdOK.RootElement.FlipText = false;
			this.cmdOK.RootElement.Margin = new Padding(0);
			this.cmdOK.RootElement.TextOrientation = Orientation.Horizontal;
			this.cmdOK.Size = new Size(158, 24);
			this.cmdOK.TabIndex = 19;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
			// 
			// cboContact
			// 
			this.cboContact.ContactTypeFilter = ContactCategory.All;
			this.cboContact.DataBindings.Add(new Binding("SelectedContactID", this.srcComplaint, "Contact_FK", true));
			this.cboContact.Location = new Point(85, 90);
			this.cboContact.Name = "cboContact";
			this.cboContact.SelectedContact = null;
			this.cboContact.SelectedContactID = null;
			this.cboContact.Size = new Size(333, 21);
			this.cboContact.TabIndex = 26;
			// 
			// srcComplaint
			// 
			this.srcComplaint.DataSource = typeof(Complaint);
			// 
			// dtpDate
			// 
			this.dtpDate.CustomFormat = "g";
			this.dtpDate.DataBindings.Add(new Binding("Value", this.srcComplaint, "ComplaintDate", true));
			this.dtpDate.Format = DateTimePickerFormat.Custom;
			this.dtpDate.Location = new Point(86, 32);
			this.dtpDate.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.NullDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtpDate.RootElement.Alignment = ContentAlignment.TopLeft;
			this.dtpDate.RootElement.AngleTransform = 0F;
			this.dtpDate.RootElement.FlipText = false;
			this.dtpDate.RootElement.Margin = new Padding(0);
			this.dtpDate.RootElement.TextOrientation = Orientation.Horizontal;
			this.dtpDate.Size = new Size(213, 20);
			this.dtpDate.TabIndex = 22;
			this.dtpDate.TabStop = false;
			this.dtpDate.Text = "20.10.2010 13:45";
			this.dtpDate.Value = new DateTime(2010, 10, 20, 13, 45, 15, 801);
			// 
			// lblContact
			// 
			this.lblContact.Location = new Point(29, 90);
			this.lblContact.Name = "lblContact";
			this.lblContact.RootElement.Alignment = ContentAlignment.TopLeft;
			this.lblContact.RootElement.AngleTransform = 0F;
			this.lblContact.RootElement.FlipText = false;
			this.lblContact.RootElement.Margin = new Padding(0);
			this.lblContact.RootElement.TextOrientation = Orientation.Horizontal;
			this.lblContact.Size = new Size(50, 18);
			this.lblContact.TabIndex = 25;
			this.lblContact.Text = "Zákazník";
			// 
			// lblDocNo
			// 
			this.lblDocNo.Location = new Point(49, 61);
			this.lblDocNo.Name = "lblDocNo";
			this.lblDocNo.RootElement.Alignment = ContentAlignment.TopLeft;
			this.lblDocNo.RootElement.AngleTransform = 0F;
			this.lblDocNo.RootElement.FlipText = false;
			this.lblDocNo.RootElement.Margin = new Padding(0);
			this.lblDocNo.RootElement.TextOrientation = Orientation.Horizontal;
			this.lblDocNo.Size = new Size(30, 18);
			this.lblDocNo.TabIndex = 23;
			this.lblDocNo.Text = "Číslo";
			// 
			// lblDocDate
			// 
			this.lblDocDate.Location = new Point(40, 34);
			this.lblDocDate.Name = "lblDocDate";
			this.lblDocDate.RootElement.Alignment = ContentAlignment.TopLeft;
			this.lblDocDate.RootElement.AngleTransform = 0F;
			this.lblDocDate.RootElement.FlipText = false;
			this.lblDocDate.RootElement.Margin = new Padding(0);
			this.lblDocDate.RootElement.TextOrientation = Orientation.Horizontal;
			this.lblDocDate.Size = new Size(40, 18);
			this.lblDocDate.TabIndex = 21;
			this.lblDocDate.Text = "Datum";
			// 
			// txtDocNo
			// 
			this.txtDocNo.DataBindings.Add(new Binding("Text", this.srcComplaint, "CustomComplaintNo", true));
			this.txtDocNo.Location = new Point(85, 61);
			this.txtDocNo.Name = "txtDocNo";
			this.complaintValidationProvider.SetPerformValidation(this.txtDocNo, true);
			this.txtDocNo.RootElement.Alignment = ContentAlignment.TopLeft;
			this.txtDocNo.RootElement.AngleTransform = 0F;
			this.txtDocNo.RootElement.FlipText = false;
			this.txtDocNo.RootElement.Margin = new Padding(0);
			this.txtDocNo.RootElement.TextOrientation = Orientation.Horizontal;
			this.txtDocNo.Size = new Size(214, 20);
			this.complaintValidationProvider.SetSourcePropertyName(this.txtDocNo, "CustomComplaintNo");
			this.txtDocNo.TabIndex = 24;
			// 
			// radLabel1
			// 
			this.radLabel1.Location = new Point(32, 124);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.RootElement.Alignment = ContentAlignment.TopLeft;
			this.radLabel1.RootElement.AngleTransform = 0F;
			this.radLabel1.RootElement.FlipText = false;
			this.radLabel1.RootElement.Margin = new Padding(0);
			this.radLabel1.RootElement.TextOrientation = Orientation.Horizontal;
			this.radLabel1.Size = new Size(47, 18);
			this.radLabel1.TabIndex = 27;
			this.radLabel1.Text = "Účtenka";
			// 
			// txtPOSBillItem
			// 
			this.txtPOSBillItem.Location = new Point(85, 122);
			this.txtPOSBillItem.Name = "txtPOSBillItem";
			this.txtPOSBillItem.ReadOnly = true;
			this.txtPOSBillItem.RootElement.Alignment = ContentAlignment.TopLeft;
			this.txtPOSBillItem.RootElement.AngleTransform = 0F;
			this.txtPOSBillItem.RootElement.FlipText = false;
			this.txtPOSBillItem.RootElement.Margin = new Padding(0);
			this.txtPOSBillItem.RootElement.TextOrientation = Orientation.Horizontal;
			this.txtPOSBillItem.Size = new Size(298, 20);
			this.txtPOSBillItem.TabIndex = 28;
			// 
			// radTextBox2
			// 
			this.radTextBox2.AutoSize = false;
			this.radTextBox2.DataBindings.Add(new Binding("Text", this.srcComplaint, "CustomerDescription", true));
			this.radTextBox2.Location = new Point(29, 188);
			this.radTextBox2.Multiline = true;
			this.radTextBox2.Name = "radTextBox2";
			this.radTextBox2.RootElement.Alignment = ContentAlignment.TopLeft;
			this.radTextBox2.RootElement.AngleTransform = 0F;
			this.radTextBox2.RootElement.FlipText = false;
			this.radTextBox2.RootElement.Margin = new Padding(0);
			this.radTextBox2.RootElement.TextOrientation = Orientation.Horizontal;
			this.radTextBox2.Size = new Size(677, 76);
			this.radTextBox2.TabIndex = 30;
			// 
			// radLabel2
			// 
			this.radLabel2.Location = new Point(29, 164);
			this.radLabel2.Name = "radLabel2";
			this.radLabel2.RootElement.Alignment = ContentAlignment.TopLeft;
			this.radLabel2.RootElement.AngleTransform = 0F;
			this.radLabel2.RootElement.FlipText = false;
			this.radLabel2.RootElement.Margin = new Padding(0);
			this.radLabel2.RootElement.TextOrientation = Orientation.Horizontal;
			this.radLabel2.Size = new Size(132, 18);
			this.radLabel2.TabIndex = 31;
			this.radLabel2.Text = "Popis závady zákazníkem";
			// 
			// radLabel3
			// 
			this.radLabel3.Location = new Point(29, 270);
			this.radLabel3.Name = "radLabel3";
			this.radLabel3.RootElement.Alignment = ContentAlignment.TopLeft;
			this.radLabel3.RootElement.AngleTransform = 0F;
			this.radLabel3.RootElement.FlipText = false;
			this.radLabel3.RootElement.Margin = new Padding(0);
			this.radLabel3.RootElement.TextOrientation = Orientation.Horizontal;
			this.radLabel3.Size = new Size(163, 18);
			this.radLabel3.TabIndex = 33;
			this.radLabel3.Text = "Navrhované řešené zákazníkem";
			// 
			// radTextBox3
			// 
			this.radTextBox3.AutoSize = false;
			this.radTextBox3.DataBindings.Add(new Binding("Text", this.srcComplaint, "CustomerSolution", true));
			this.radTextBox3.Location = new Point(28, 294);
			this.radTextBox3.Multiline = true;
			this.radTextBox3.Name = "radTextBox3";
			this.radTextBox3.RootElement.Alignment = ContentAlignment.TopLeft;
			this.radTextBox3.RootElement.AngleTransform = 0F;
			this.radTextBox3.RootElement.FlipText = false;
			this.radTextBox3.RootElement.Margin = new Padding(0);
			this.radTextBox3.RootElement.TextOrientation = Orientation.Horizontal;
			this.radTextBox3.Size = new Size(677, 79);
			this.radTextBox3.TabIndex = 32;
			// 
			// radLabel4
			// 
			this.radLabel4.Location = new Point(28, 379);
			this.radLabel4.Name = "radLabel4";
			this.radLabel4.RootElement.Alignment = ContentAlignment.TopLeft;
			this.radLabel4.RootElement.AngleTransform = 0F;
			this.radLabel4.RootElement.FlipText = false;
			this.radLabel4.RootElement.Margin = new Padding(0);
			this.radLabel4.RootElement.TextOrientation = Orientation.Horizontal;
			this.radLabel4.Size = new Size(58, 18);
			this.radLabel4.TabIndex = 35;
			this.radLabel4.Text = "Poznámka";
			// 
			// radTextBox4
			// 
			this.radTextBox4.AutoSize = false;
			this.radTextBox4.DataBindings.Add(new Binding("Text", this.srcComplaint, "Note", true));
			this.radTextBox4.Location = new Point(27, 403);
			this.radTextBox4.Multiline = true;
			this.radTextBox4.Name = "radTextBox4";
			this.radTextBox4.RootElement.Alignment = ContentAlignment.TopLeft;
			this.radTextBox4.RootElement.AngleTransform = 0F;
			this.radTextBox4.RootElement.FlipText = false;
			this.radTextBox4.RootElement.Margin = new Padding(0);
			this.radTextBox4.RootElement.TextOrientation = Orientation.Horizontal;
			this.radTextBox4.Size = new Size(677, 60);
			this.radTextBox4.TabIndex = 34;
			// 
			// cmdBrowseBill
			// 
			this.cmdBrowseBill.Location = new Point(391, 122);
			this.cmdBrowseBill.Name = "cmdBrowseBill";
			this.cmdBrowseBill.RootElement.Alignment = ContentAlignment.TopLeft;
			this.cmdBrowseBill.RootElement.AngleTransform = 0F;
			this.cmdBrowseBill.RootElement.FlipText = false;
			this.cmdBrowseBill.RootElement.Margin = new Padding(0);
			this.cmdBrowseBill.RootElement.TextOrientation = Orientation.Horizontal;
			this.cmdBrowseBill.Size = new Size(27, 19);
			this.cmdBrowseBill.TabIndex = 36;
			this.cmdBrowseBill.Text = "...";
			this.cmdBrowseBill.Click += new EventHandler(this.cmdBrowseBill_Click);
			// 
			// complaintValidationProvider
			// 
			this.complaintValidationProvider.ErrorProvider = this.errorProvider1;
			this.complaintValidationProvider.RulesetName = "";
			this.complaintValidationProvider.SourceTypeName = "POS.DataService.Model.Complaint,POS.DataService";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// enmComplaintState
			// 
			this.enmComplaintState.BackColor = Color.Transparent;
			this.enmComplaintState.DataBindings.Add(new Binding("SelectedValue", this.srcComplaint, "ComplaintState", true));
			this.enmComplaintState.EnumType = EnumerationType.ComplaintState;
			this.enmComplaintState.ExclusiveMode = true;
			this.enmComplaintState.GroupBoxTitle = "Stav reklamace";
			this.enmComplaintState.Location = new Point(472, 13);
			this.enmComplaintState.Margin = new Padding(4);
			this.enmComplaintState.Name = "enmComplaintState";
			this.enmComplaintState.SelectedValue = 0;
			this.enmComplaintState.Size = new Size(232, 143);
			this.enmComplaintState.TabIndex = 37;
			// 
			// ComplaintForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(733, 555);
			this.Controls.Add(this.enmComplaintState);
			this.Controls.Add(this.cmdBrowseBill);
			this.Controls.Add(this.radLabel4);
			this.Controls.Add(this.radTextBox4);
			this.Controls.Add(this.radLabel3);
			this.Controls.Add(this.radTextBox3);
			this.Controls.Add(this.radLabel2);
			this.Controls.Add(this.radTextBox2);
			this.Controls.Add(this.txtPOSBillItem);
			this.Controls.Add(this.radLabel1);
			this.Controls.Add(this.cboContact);
			this.Controls.Add(this.dtpDate);
			this.Controls.Add(this.lblContact);
			this.Controls.Add(this.lblDocNo);
			this.Controls.Add(this.lblDocDate);
			this.Controls.Add(this.txtDocNo);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Name = "ComplaintForm";
			this.RootElement.ApplyShapeToControl = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Reklamace";
			this.Controls.SetChildIndex(this.cmdOK, 0);
			this.Controls.SetChildIndex(this.cmdCancel, 0);
			this.Controls.SetChildIndex(this.txtDocNo, 0);
			this.Controls.SetChildIndex(this.lblDocDate, 0);
			this.Controls.SetChildIndex(this.lblDocNo, 0);
			this.Controls.SetChildIndex(this.lblContact, 0);
			this.Controls.SetChildIndex(this.dtpDate, 0);
			this.Controls.SetChildIndex(this.cboContact, 0);
			this.Controls.SetChildIndex(this.radLabel1, 0);
			this.Controls.SetChildIndex(this.txtPOSBillItem, 0);
			this.Controls.SetChildIndex(this.radTextBox2, 0);
			this.Controls.SetChildIndex(this.radLabel2, 0);
			this.Controls.SetChildIndex(this.radTextBox3, 0);
			this.Controls.SetChildIndex(this.radLabel3, 0);
			this.Controls.SetChildIndex(this.radTextBox4, 0);
			this.Controls.SetChildIndex(this.radLabel4, 0);
			this.Controls.SetChildIndex(this.cmdBrowseBill, 0);
			this.Controls.SetChildIndex(this.enmComplaintState, 0);
			((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.srcComplaint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDocNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPOSBillItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdBrowseBill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
