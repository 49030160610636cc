using POS.Expert.Controls;

namespace POS.Expert.Forms
{
    partial class ContactForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            grdCredits = new Telerik.WinControls.UI.RadGridView();
            cmdCancel = new Telerik.WinControls.UI.RadButton();
            cmdOK = new Telerik.WinControls.UI.RadButton();
            txtName = new Telerik.WinControls.UI.RadTextBox();
            srcContact = new System.Windows.Forms.BindingSource(components);
            radLabel1 = new Telerik.WinControls.UI.RadLabel();
            txtSurname = new Telerik.WinControls.UI.RadTextBox();
            radLabel2 = new Telerik.WinControls.UI.RadLabel();
            txtCompanyName = new Telerik.WinControls.UI.RadTextBox();
            lblCompanyName = new Telerik.WinControls.UI.RadLabel();
            txtStreet = new Telerik.WinControls.UI.RadTextBox();
            radLabel4 = new Telerik.WinControls.UI.RadLabel();
            txtZip = new Telerik.WinControls.UI.RadTextBox();
            radLabel5 = new Telerik.WinControls.UI.RadLabel();
            radLabel6 = new Telerik.WinControls.UI.RadLabel();
            txtRegNumber = new Telerik.WinControls.UI.RadTextBox();
            lblRegisterNo = new Telerik.WinControls.UI.RadLabel();
            txtVatNumber = new Telerik.WinControls.UI.RadTextBox();
            lblVatNo = new Telerik.WinControls.UI.RadLabel();
            txtPhone = new Telerik.WinControls.UI.RadTextBox();
            radLabel9 = new Telerik.WinControls.UI.RadLabel();
            txtMobile = new Telerik.WinControls.UI.RadTextBox();
            radLabel10 = new Telerik.WinControls.UI.RadLabel();
            txtFax = new Telerik.WinControls.UI.RadTextBox();
            radLabel11 = new Telerik.WinControls.UI.RadLabel();
            txtCustomerNo = new Telerik.WinControls.UI.RadTextBox();
            radLabel12 = new Telerik.WinControls.UI.RadLabel();
            radLabel13 = new Telerik.WinControls.UI.RadLabel();
            cboCountry = new Telerik.WinControls.UI.RadDropDownList();
            txtEmail1 = new Telerik.WinControls.UI.RadTextBox();
            txtEmail2 = new Telerik.WinControls.UI.RadTextBox();
            radLabel14 = new Telerik.WinControls.UI.RadLabel();
            radLabel15 = new Telerik.WinControls.UI.RadLabel();
            cboCity = new Telerik.WinControls.UI.RadDropDownList();
            radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            contactValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            txtDiscountPercent = new Telerik.WinControls.UI.RadTextBox();
            txtTotalCredit = new Telerik.WinControls.UI.RadTextBox();
            radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
            txtInvoiceDueDays = new Telerik.WinControls.UI.RadTextBox();
            radTextBox4 = new Telerik.WinControls.UI.RadTextBox();
            txtPartnerNo = new Telerik.WinControls.UI.RadTextBox();
            radTextBox5 = new Telerik.WinControls.UI.RadTextBox();
            cboDepartment = new Telerik.WinControls.UI.RadDropDownList();
            txtLoginPassword = new Telerik.WinControls.UI.RadTextBox();
            lblCustomerDiscount = new Telerik.WinControls.UI.RadLabel();
            radPageView1 = new Telerik.WinControls.UI.RadPageView();
            ContactPage = new Telerik.WinControls.UI.RadPageViewPage();
            chkVatPayer = new Telerik.WinControls.UI.RadCheckBox();
            chkNoEET = new Telerik.WinControls.UI.RadCheckBox();
            chkAutoInvoice = new Telerik.WinControls.UI.RadCheckBox();
            dtpDateOfActivation = new Telerik.WinControls.UI.RadDateTimePicker();
            radLabel30 = new Telerik.WinControls.UI.RadLabel();
            dtpVIPProgram = new Telerik.WinControls.UI.RadDateTimePicker();
            radLabel27 = new Telerik.WinControls.UI.RadLabel();
            radLabel20 = new Telerik.WinControls.UI.RadLabel();
            cboDefaultPaymentType = new Telerik.WinControls.UI.RadDropDownList();
            radDateTimePicker1 = new Telerik.WinControls.UI.RadDateTimePicker();
            radLabel29 = new Telerik.WinControls.UI.RadLabel();
            radLabel18 = new Telerik.WinControls.UI.RadLabel();
            radLabel28 = new Telerik.WinControls.UI.RadLabel();
            cboPriceLevel = new Telerik.WinControls.UI.RadDropDownList();
            lblCreditFromBill = new Telerik.WinControls.UI.RadLabel();
            radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            lblBank = new Telerik.WinControls.UI.RadLabel();
            radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            txtETicket = new Telerik.WinControls.UI.RadTextBox();
            radLabel24 = new Telerik.WinControls.UI.RadLabel();
            enmPayment = new EnumList();
            enmCategory = new EnumList();
            ContactCreditTransactionPage = new Telerik.WinControls.UI.RadPageViewPage();
            radLabel17 = new Telerik.WinControls.UI.RadLabel();
            ContactProductionPage = new Telerik.WinControls.UI.RadPageViewPage();
            txtLoginName = new Telerik.WinControls.UI.RadTextBox();
            radLabel8 = new Telerik.WinControls.UI.RadLabel();
            radLabel31 = new Telerik.WinControls.UI.RadLabel();
            chkStock = new Telerik.WinControls.UI.RadCheckBox();
            chkDepartment = new Telerik.WinControls.UI.RadCheckBox();
            cboStock = new Telerik.WinControls.UI.RadDropDownList();
            radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            radLabel7 = new Telerik.WinControls.UI.RadLabel();
            chkTurneverDiscount = new Telerik.WinControls.UI.RadCheckBox();
            txtCountOfCopyOfDeliveryNote = new Telerik.WinControls.UI.RadTextBox();
            radLabel26 = new Telerik.WinControls.UI.RadLabel();
            radLabel25 = new Telerik.WinControls.UI.RadLabel();
            radLabel23 = new Telerik.WinControls.UI.RadLabel();
            radLabel22 = new Telerik.WinControls.UI.RadLabel();
            radLabel21 = new Telerik.WinControls.UI.RadLabel();
            enumList2 = new EnumList();
            cbrParent = new Controls.ContactBrowser2();
            enumList1 = new Controls.EnumList();
            empProdPaymentType = new Controls.EnumList();
            ExceptionsPage = new Telerik.WinControls.UI.RadPageViewPage();
            grdStockItems = new Telerik.WinControls.UI.RadGridView();
            optExceptionToDiscountOnly2 = new Telerik.WinControls.UI.RadRadioButton();
            optExceptionToDiscountOnly1 = new Telerik.WinControls.UI.RadRadioButton();
            cmdBrowse = new Telerik.WinControls.UI.RadButton();
            DeliveryGroupPage = new Telerik.WinControls.UI.RadPageViewPage();
            grdDeliveryGroupContact = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)grdCredits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdCredits.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)srcContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSurname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompanyName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStreet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRegNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblRegisterNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtVatNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblVatNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMobile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCountry).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radGroupBox2).BeginInit();
            radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscountPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCredit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radTextBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceDueDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radTextBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartnerNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radTextBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDepartment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLoginPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCustomerDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radPageView1).BeginInit();
            radPageView1.SuspendLayout();
            ContactPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkVatPayer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkNoEET).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDateOfActivation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpVIPProgram).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDefaultPaymentType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radDateTimePicker1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPriceLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCreditFromBill).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radTextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBank).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radTextBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtETicket).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel24).BeginInit();
            ContactCreditTransactionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radLabel17).BeginInit();
            ContactProductionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtLoginName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDepartment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radCheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkTurneverDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCountOfCopyOfDeliveryNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel21).BeginInit();
            ExceptionsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdStockItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdStockItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optExceptionToDiscountOnly2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optExceptionToDiscountOnly1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdBrowse).BeginInit();
            DeliveryGroupPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDeliveryGroupContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdDeliveryGroupContact.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // grdCredits
            // 
            resources.ApplyResources(grdCredits, "grdCredits");
            errorProvider1.SetError(grdCredits, resources.GetString("grdCredits.Error"));
            errorProvider1.SetIconAlignment(grdCredits, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grdCredits.IconAlignment"))));
            errorProvider1.SetIconPadding(grdCredits, ((int)(resources.GetObject("grdCredits.IconPadding"))));
            // 
            // grdCredits.MasterTemplate
            // 
            grdCredits.MasterTemplate.Caption = resources.GetString("grdCredits.MasterTemplate.Caption");
            grdCredits.MasterTemplate.ViewDefinition = tableViewDefinition2;
            grdCredits.Name = "grdCredits";
            grdCredits.ReadOnly = true;
            // 
            // grdCredits.RootElement
            // 
            grdCredits.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdCredits.RootElement.Alignment")));
            grdCredits.RootElement.AngleTransform = ((float)(resources.GetObject("grdCredits.RootElement.AngleTransform")));
            grdCredits.RootElement.FlipText = ((bool)(resources.GetObject("grdCredits.RootElement.FlipText")));
            grdCredits.RootElement.KeyTip = resources.GetString("grdCredits.RootElement.KeyTip");
            grdCredits.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdCredits.RootElement.Margin")));
            grdCredits.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdCredits.RootElement.TextOrientation")));
            grdCredits.RootElement.ToolTipText = resources.GetString("grdCredits.RootElement.ToolTipText");
            // 
            // cmdCancel
            // 
            resources.ApplyResources(cmdCancel, "cmdCancel");
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            errorProvider1.SetError(cmdCancel, resources.GetString("cmdCancel.Error"));
            errorProvider1.SetIconAlignment(cmdCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdCancel.IconAlignment"))));
            errorProvider1.SetIconPadding(cmdCancel, ((int)(resources.GetObject("cmdCancel.IconPadding"))));
            cmdCancel.Name = "cmdCancel";
            // 
            // cmdCancel.RootElement
            // 
            cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            cmdCancel.RootElement.KeyTip = resources.GetString("cmdCancel.RootElement.KeyTip");
            cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            cmdCancel.RootElement.ToolTipText = resources.GetString("cmdCancel.RootElement.ToolTipText");
            cmdCancel.Click += cmdCancel_Click;
            // 
            // cmdOK
            // 
            resources.ApplyResources(cmdOK, "cmdOK");
            cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            errorProvider1.SetError(cmdOK, resources.GetString("cmdOK.Error"));
            errorProvider1.SetIconAlignment(cmdOK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmdOK.IconAlignment"))));
            errorProvider1.SetIconPadding(cmdOK, ((int)(resources.GetObject("cmdOK.IconPadding"))));
            cmdOK.Name = "cmdOK";
            // 
            // cmdOK.RootElement
            // 
            cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            cmdOK.RootElement.KeyTip = resources.GetString("cmdOK.RootElement.KeyTip");
            cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            cmdOK.RootElement.ToolTipText = resources.GetString("cmdOK.RootElement.ToolTipText");
            cmdOK.Click += cmdOK_Click;
            // 
            // txtName
            // 
            resources.ApplyResources(txtName, "txtName");
            txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "FirstName", true));
            errorProvider1.SetError(txtName, resources.GetString("txtName.Error"));
            errorProvider1.SetIconAlignment(txtName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtName.IconAlignment"))));
            errorProvider1.SetIconPadding(txtName, ((int)(resources.GetObject("txtName.IconPadding"))));
            txtName.Name = "txtName";
            contactValidationProvider.SetPerformValidation(txtName, true);
            // 
            // txtName.RootElement
            // 
            txtName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtName.RootElement.Alignment")));
            txtName.RootElement.AngleTransform = ((float)(resources.GetObject("txtName.RootElement.AngleTransform")));
            txtName.RootElement.FlipText = ((bool)(resources.GetObject("txtName.RootElement.FlipText")));
            txtName.RootElement.KeyTip = resources.GetString("txtName.RootElement.KeyTip");
            txtName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtName.RootElement.Margin")));
            txtName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtName.RootElement.TextOrientation")));
            txtName.RootElement.ToolTipText = resources.GetString("txtName.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtName, "FirstName");
            // 
            // srcContact
            // 
            srcContact.DataSource = typeof(POS.DataService.Model.Contact);
            // 
            // radLabel1
            // 
            resources.ApplyResources(radLabel1, "radLabel1");
            radLabel1.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(radLabel1, resources.GetString("radLabel1.Error"));
            errorProvider1.SetIconAlignment(radLabel1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel1.IconAlignment"))));
            errorProvider1.SetIconPadding(radLabel1, ((int)(resources.GetObject("radLabel1.IconPadding"))));
            radLabel1.Name = "radLabel1";
            // 
            // radLabel1.RootElement
            // 
            radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            radLabel1.RootElement.KeyTip = resources.GetString("radLabel1.RootElement.KeyTip");
            radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            radLabel1.RootElement.ToolTipText = resources.GetString("radLabel1.RootElement.ToolTipText");
            // 
            // txtSurname
            // 
            resources.ApplyResources(txtSurname, "txtSurname");
            txtSurname.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "LastName", true));
            errorProvider1.SetError(txtSurname, resources.GetString("txtSurname.Error"));
            errorProvider1.SetIconAlignment(txtSurname, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtSurname.IconAlignment"))));
            errorProvider1.SetIconPadding(txtSurname, ((int)(resources.GetObject("txtSurname.IconPadding"))));
            txtSurname.Name = "txtSurname";
            contactValidationProvider.SetPerformValidation(txtSurname, true);
            // 
            // txtSurname.RootElement
            // 
            txtSurname.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtSurname.RootElement.Alignment")));
            txtSurname.RootElement.AngleTransform = ((float)(resources.GetObject("txtSurname.RootElement.AngleTransform")));
            txtSurname.RootElement.FlipText = ((bool)(resources.GetObject("txtSurname.RootElement.FlipText")));
            txtSurname.RootElement.KeyTip = resources.GetString("txtSurname.RootElement.KeyTip");
            txtSurname.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSurname.RootElement.Margin")));
            txtSurname.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtSurname.RootElement.TextOrientation")));
            txtSurname.RootElement.ToolTipText = resources.GetString("txtSurname.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtSurname, "LastName");
            // 
            // radLabel2
            // 
            resources.ApplyResources(radLabel2, "radLabel2");
            radLabel2.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(radLabel2, resources.GetString("radLabel2.Error"));
            errorProvider1.SetIconAlignment(radLabel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel2.IconAlignment"))));
            errorProvider1.SetIconPadding(radLabel2, ((int)(resources.GetObject("radLabel2.IconPadding"))));
            radLabel2.Name = "radLabel2";
            // 
            // radLabel2.RootElement
            // 
            radLabel2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel2.RootElement.Alignment")));
            radLabel2.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel2.RootElement.AngleTransform")));
            radLabel2.RootElement.FlipText = ((bool)(resources.GetObject("radLabel2.RootElement.FlipText")));
            radLabel2.RootElement.KeyTip = resources.GetString("radLabel2.RootElement.KeyTip");
            radLabel2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel2.RootElement.Margin")));
            radLabel2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel2.RootElement.TextOrientation")));
            radLabel2.RootElement.ToolTipText = resources.GetString("radLabel2.RootElement.ToolTipText");
            // 
            // txtCompanyName
            // 
            resources.ApplyResources(txtCompanyName, "txtCompanyName");
            txtCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "CompanyName", true));
            errorProvider1.SetError(txtCompanyName, resources.GetString("txtCompanyName.Error"));
            errorProvider1.SetIconAlignment(txtCompanyName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCompanyName.IconAlignment"))));
            errorProvider1.SetIconPadding(txtCompanyName, ((int)(resources.GetObject("txtCompanyName.IconPadding"))));
            txtCompanyName.Name = "txtCompanyName";
            contactValidationProvider.SetPerformValidation(txtCompanyName, true);
            // 
            // txtCompanyName.RootElement
            // 
            txtCompanyName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtCompanyName.RootElement.Alignment")));
            txtCompanyName.RootElement.AngleTransform = ((float)(resources.GetObject("txtCompanyName.RootElement.AngleTransform")));
            txtCompanyName.RootElement.FlipText = ((bool)(resources.GetObject("txtCompanyName.RootElement.FlipText")));
            txtCompanyName.RootElement.KeyTip = resources.GetString("txtCompanyName.RootElement.KeyTip");
            txtCompanyName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCompanyName.RootElement.Margin")));
            txtCompanyName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtCompanyName.RootElement.TextOrientation")));
            txtCompanyName.RootElement.ToolTipText = resources.GetString("txtCompanyName.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtCompanyName, "CompanyName");
            // 
            // lblCompanyName
            // 
            resources.ApplyResources(lblCompanyName, "lblCompanyName");
            lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(lblCompanyName, resources.GetString("lblCompanyName.Error"));
            errorProvider1.SetIconAlignment(lblCompanyName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCompanyName.IconAlignment"))));
            errorProvider1.SetIconPadding(lblCompanyName, ((int)(resources.GetObject("lblCompanyName.IconPadding"))));
            lblCompanyName.Name = "lblCompanyName";
            // 
            // lblCompanyName.RootElement
            // 
            lblCompanyName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCompanyName.RootElement.Alignment")));
            lblCompanyName.RootElement.AngleTransform = ((float)(resources.GetObject("lblCompanyName.RootElement.AngleTransform")));
            lblCompanyName.RootElement.FlipText = ((bool)(resources.GetObject("lblCompanyName.RootElement.FlipText")));
            lblCompanyName.RootElement.KeyTip = resources.GetString("lblCompanyName.RootElement.KeyTip");
            lblCompanyName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblCompanyName.RootElement.Margin")));
            lblCompanyName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblCompanyName.RootElement.TextOrientation")));
            lblCompanyName.RootElement.ToolTipText = resources.GetString("lblCompanyName.RootElement.ToolTipText");
            // 
            // txtStreet
            // 
            resources.ApplyResources(txtStreet, "txtStreet");
            txtStreet.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "Street", true));
            errorProvider1.SetError(txtStreet, resources.GetString("txtStreet.Error"));
            errorProvider1.SetIconAlignment(txtStreet, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtStreet.IconAlignment"))));
            errorProvider1.SetIconPadding(txtStreet, ((int)(resources.GetObject("txtStreet.IconPadding"))));
            txtStreet.Name = "txtStreet";
            contactValidationProvider.SetPerformValidation(txtStreet, true);
            // 
            // txtStreet.RootElement
            // 
            txtStreet.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtStreet.RootElement.Alignment")));
            txtStreet.RootElement.AngleTransform = ((float)(resources.GetObject("txtStreet.RootElement.AngleTransform")));
            txtStreet.RootElement.FlipText = ((bool)(resources.GetObject("txtStreet.RootElement.FlipText")));
            txtStreet.RootElement.KeyTip = resources.GetString("txtStreet.RootElement.KeyTip");
            txtStreet.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtStreet.RootElement.Margin")));
            txtStreet.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtStreet.RootElement.TextOrientation")));
            txtStreet.RootElement.ToolTipText = resources.GetString("txtStreet.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtStreet, "Street");
            // 
            // radLabel4
            // 
            resources.ApplyResources(radLabel4, "radLabel4");
            radLabel4.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(radLabel4, resources.GetString("radLabel4.Error"));
            errorProvider1.SetIconAlignment(radLabel4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel4.IconAlignment"))));
            errorProvider1.SetIconPadding(radLabel4, ((int)(resources.GetObject("radLabel4.IconPadding"))));
            radLabel4.Name = "radLabel4";
            // 
            // radLabel4.RootElement
            // 
            radLabel4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel4.RootElement.Alignment")));
            radLabel4.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel4.RootElement.AngleTransform")));
            radLabel4.RootElement.FlipText = ((bool)(resources.GetObject("radLabel4.RootElement.FlipText")));
            radLabel4.RootElement.KeyTip = resources.GetString("radLabel4.RootElement.KeyTip");
            radLabel4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel4.RootElement.Margin")));
            radLabel4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel4.RootElement.TextOrientation")));
            radLabel4.RootElement.ToolTipText = resources.GetString("radLabel4.RootElement.ToolTipText");
            // 
            // txtZip
            // 
            resources.ApplyResources(txtZip, "txtZip");
            txtZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "Zip", true));
            errorProvider1.SetError(txtZip, resources.GetString("txtZip.Error"));
            errorProvider1.SetIconAlignment(txtZip, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtZip.IconAlignment"))));
            errorProvider1.SetIconPadding(txtZip, ((int)(resources.GetObject("txtZip.IconPadding"))));
            txtZip.Name = "txtZip";
            contactValidationProvider.SetPerformValidation(txtZip, true);
            // 
            // txtZip.RootElement
            // 
            txtZip.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtZip.RootElement.Alignment")));
            txtZip.RootElement.AngleTransform = ((float)(resources.GetObject("txtZip.RootElement.AngleTransform")));
            txtZip.RootElement.FlipText = ((bool)(resources.GetObject("txtZip.RootElement.FlipText")));
            txtZip.RootElement.KeyTip = resources.GetString("txtZip.RootElement.KeyTip");
            txtZip.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtZip.RootElement.Margin")));
            txtZip.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtZip.RootElement.TextOrientation")));
            txtZip.RootElement.ToolTipText = resources.GetString("txtZip.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtZip, "Zip");
            // 
            // radLabel5
            // 
            resources.ApplyResources(radLabel5, "radLabel5");
            radLabel5.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(radLabel5, resources.GetString("radLabel5.Error"));
            errorProvider1.SetIconAlignment(radLabel5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel5.IconAlignment"))));
            errorProvider1.SetIconPadding(radLabel5, ((int)(resources.GetObject("radLabel5.IconPadding"))));
            radLabel5.Name = "radLabel5";
            // 
            // radLabel5.RootElement
            // 
            radLabel5.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel5.RootElement.Alignment")));
            radLabel5.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel5.RootElement.AngleTransform")));
            radLabel5.RootElement.FlipText = ((bool)(resources.GetObject("radLabel5.RootElement.FlipText")));
            radLabel5.RootElement.KeyTip = resources.GetString("radLabel5.RootElement.KeyTip");
            radLabel5.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel5.RootElement.Margin")));
            radLabel5.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel5.RootElement.TextOrientation")));
            radLabel5.RootElement.ToolTipText = resources.GetString("radLabel5.RootElement.ToolTipText");
            // 
            // radLabel6
            // 
            resources.ApplyResources(radLabel6, "radLabel6");
            radLabel6.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(radLabel6, resources.GetString("radLabel6.Error"));
            errorProvider1.SetIconAlignment(radLabel6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel6.IconAlignment"))));
            errorProvider1.SetIconPadding(radLabel6, ((int)(resources.GetObject("radLabel6.IconPadding"))));
            radLabel6.Name = "radLabel6";
            // 
            // radLabel6.RootElement
            // 
            radLabel6.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel6.RootElement.Alignment")));
            radLabel6.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel6.RootElement.AngleTransform")));
            radLabel6.RootElement.FlipText = ((bool)(resources.GetObject("radLabel6.RootElement.FlipText")));
            radLabel6.RootElement.KeyTip = resources.GetString("radLabel6.RootElement.KeyTip");
            radLabel6.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel6.RootElement.Margin")));
            radLabel6.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel6.RootElement.TextOrientation")));
            radLabel6.RootElement.ToolTipText = resources.GetString("radLabel6.RootElement.ToolTipText");
            // 
            // txtRegNumber
            // 
            resources.ApplyResources(txtRegNumber, "txtRegNumber");
            txtRegNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "RegistrationNo", true));
            errorProvider1.SetError(txtRegNumber, resources.GetString("txtRegNumber.Error"));
            errorProvider1.SetIconAlignment(txtRegNumber, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtRegNumber.IconAlignment"))));
            errorProvider1.SetIconPadding(txtRegNumber, ((int)(resources.GetObject("txtRegNumber.IconPadding"))));
            txtRegNumber.Name = "txtRegNumber";
            contactValidationProvider.SetPerformValidation(txtRegNumber, true);
            // 
            // txtRegNumber.RootElement
            // 
            txtRegNumber.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtRegNumber.RootElement.Alignment")));
            txtRegNumber.RootElement.AngleTransform = ((float)(resources.GetObject("txtRegNumber.RootElement.AngleTransform")));
            txtRegNumber.RootElement.FlipText = ((bool)(resources.GetObject("txtRegNumber.RootElement.FlipText")));
            txtRegNumber.RootElement.KeyTip = resources.GetString("txtRegNumber.RootElement.KeyTip");
            txtRegNumber.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtRegNumber.RootElement.Margin")));
            txtRegNumber.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtRegNumber.RootElement.TextOrientation")));
            txtRegNumber.RootElement.ToolTipText = resources.GetString("txtRegNumber.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtRegNumber, "RegistrationNo");
            // 
            // lblRegisterNo
            // 
            resources.ApplyResources(lblRegisterNo, "lblRegisterNo");
            lblRegisterNo.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(lblRegisterNo, resources.GetString("lblRegisterNo.Error"));
            errorProvider1.SetIconAlignment(lblRegisterNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblRegisterNo.IconAlignment"))));
            errorProvider1.SetIconPadding(lblRegisterNo, ((int)(resources.GetObject("lblRegisterNo.IconPadding"))));
            lblRegisterNo.Name = "lblRegisterNo";
            // 
            // lblRegisterNo.RootElement
            // 
            lblRegisterNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRegisterNo.RootElement.Alignment")));
            lblRegisterNo.RootElement.AngleTransform = ((float)(resources.GetObject("lblRegisterNo.RootElement.AngleTransform")));
            lblRegisterNo.RootElement.FlipText = ((bool)(resources.GetObject("lblRegisterNo.RootElement.FlipText")));
            lblRegisterNo.RootElement.KeyTip = resources.GetString("lblRegisterNo.RootElement.KeyTip");
            lblRegisterNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblRegisterNo.RootElement.Margin")));
            lblRegisterNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblRegisterNo.RootElement.TextOrientation")));
            lblRegisterNo.RootElement.ToolTipText = resources.GetString("lblRegisterNo.RootElement.ToolTipText");
            // 
            // txtVatNumber
            // 
            resources.ApplyResources(txtVatNumber, "txtVatNumber");
            txtVatNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "VatNo", true));
            errorProvider1.SetError(txtVatNumber, resources.GetString("txtVatNumber.Error"));
            errorProvider1.SetIconAlignment(txtVatNumber, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtVatNumber.IconAlignment"))));
            errorProvider1.SetIconPadding(txtVatNumber, ((int)(resources.GetObject("txtVatNumber.IconPadding"))));
            txtVatNumber.Name = "txtVatNumber";
            contactValidationProvider.SetPerformValidation(txtVatNumber, true);
            // 
            // txtVatNumber.RootElement
            // 
            txtVatNumber.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtVatNumber.RootElement.Alignment")));
            txtVatNumber.RootElement.AngleTransform = ((float)(resources.GetObject("txtVatNumber.RootElement.AngleTransform")));
            txtVatNumber.RootElement.FlipText = ((bool)(resources.GetObject("txtVatNumber.RootElement.FlipText")));
            txtVatNumber.RootElement.KeyTip = resources.GetString("txtVatNumber.RootElement.KeyTip");
            txtVatNumber.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtVatNumber.RootElement.Margin")));
            txtVatNumber.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtVatNumber.RootElement.TextOrientation")));
            txtVatNumber.RootElement.ToolTipText = resources.GetString("txtVatNumber.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtVatNumber, "VatNo");
            // 
            // lblVatNo
            // 
            resources.ApplyResources(lblVatNo, "lblVatNo");
            lblVatNo.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(lblVatNo, resources.GetString("lblVatNo.Error"));
            errorProvider1.SetIconAlignment(lblVatNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblVatNo.IconAlignment"))));
            errorProvider1.SetIconPadding(lblVatNo, ((int)(resources.GetObject("lblVatNo.IconPadding"))));
            lblVatNo.Name = "lblVatNo";
            // 
            // lblVatNo.RootElement
            // 
            lblVatNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("lblVatNo.RootElement.Alignment")));
            lblVatNo.RootElement.AngleTransform = ((float)(resources.GetObject("lblVatNo.RootElement.AngleTransform")));
            lblVatNo.RootElement.FlipText = ((bool)(resources.GetObject("lblVatNo.RootElement.FlipText")));
            lblVatNo.RootElement.KeyTip = resources.GetString("lblVatNo.RootElement.KeyTip");
            lblVatNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lblVatNo.RootElement.Margin")));
            lblVatNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("lblVatNo.RootElement.TextOrientation")));
            lblVatNo.RootElement.ToolTipText = resources.GetString("lblVatNo.RootElement.ToolTipText");
            // 
            // txtPhone
            // 
            resources.ApplyResources(txtPhone, "txtPhone");
            txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "Phone1", true));
            errorProvider1.SetError(txtPhone, resources.GetString("txtPhone.Error"));
            errorProvider1.SetIconAlignment(txtPhone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtPhone.IconAlignment"))));
            errorProvider1.SetIconPadding(txtPhone, ((int)(resources.GetObject("txtPhone.IconPadding"))));
            txtPhone.Name = "txtPhone";
            contactValidationProvider.SetPerformValidation(txtPhone, true);
            // 
            // txtPhone.RootElement
            // 
            txtPhone.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtPhone.RootElement.Alignment")));
            txtPhone.RootElement.AngleTransform = ((float)(resources.GetObject("txtPhone.RootElement.AngleTransform")));
            txtPhone.RootElement.FlipText = ((bool)(resources.GetObject("txtPhone.RootElement.FlipText")));
            txtPhone.RootElement.KeyTip = resources.GetString("txtPhone.RootElement.KeyTip");
            txtPhone.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPhone.RootElement.Margin")));
            txtPhone.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtPhone.RootElement.TextOrientation")));
            txtPhone.RootElement.ToolTipText = resources.GetString("txtPhone.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtPhone, "Phone1");
            // 
            // radLabel9
            // 
            resources.ApplyResources(radLabel9, "radLabel9");
            radLabel9.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(radLabel9, resources.GetString("radLabel9.Error"));
            errorProvider1.SetIconAlignment(radLabel9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel9.IconAlignment"))));
            errorProvider1.SetIconPadding(radLabel9, ((int)(resources.GetObject("radLabel9.IconPadding"))));
            radLabel9.Name = "radLabel9";
            // 
            // radLabel9.RootElement
            // 
            radLabel9.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel9.RootElement.Alignment")));
            radLabel9.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel9.RootElement.AngleTransform")));
            radLabel9.RootElement.FlipText = ((bool)(resources.GetObject("radLabel9.RootElement.FlipText")));
            radLabel9.RootElement.KeyTip = resources.GetString("radLabel9.RootElement.KeyTip");
            radLabel9.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel9.RootElement.Margin")));
            radLabel9.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel9.RootElement.TextOrientation")));
            radLabel9.RootElement.ToolTipText = resources.GetString("radLabel9.RootElement.ToolTipText");
            // 
            // txtMobile
            // 
            resources.ApplyResources(txtMobile, "txtMobile");
            txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "Phone2", true));
            errorProvider1.SetError(txtMobile, resources.GetString("txtMobile.Error"));
            errorProvider1.SetIconAlignment(txtMobile, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtMobile.IconAlignment"))));
            errorProvider1.SetIconPadding(txtMobile, ((int)(resources.GetObject("txtMobile.IconPadding"))));
            txtMobile.Name = "txtMobile";
            contactValidationProvider.SetPerformValidation(txtMobile, true);
            // 
            // txtMobile.RootElement
            // 
            txtMobile.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtMobile.RootElement.Alignment")));
            txtMobile.RootElement.AngleTransform = ((float)(resources.GetObject("txtMobile.RootElement.AngleTransform")));
            txtMobile.RootElement.FlipText = ((bool)(resources.GetObject("txtMobile.RootElement.FlipText")));
            txtMobile.RootElement.KeyTip = resources.GetString("txtMobile.RootElement.KeyTip");
            txtMobile.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtMobile.RootElement.Margin")));
            txtMobile.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtMobile.RootElement.TextOrientation")));
            txtMobile.RootElement.ToolTipText = resources.GetString("txtMobile.RootElement.ToolTipText");
            contactValidationProvider.SetSourcePropertyName(txtMobile, "Phone2");
            // 
            // radLabel10
            // 
            resources.ApplyResources(radLabel10, "radLabel10");
            radLabel10.BackColor = System.Drawing.Color.Transparent;
            errorProvider1.SetError(radLabel10, resources.GetString("radLabel10.Error"));
            errorProvider1.SetIconAlignment(radLabel10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radLabel10.IconAlignment"))));
            errorProvider1.SetIconPadding(radLabel10, ((int)(resources.GetObject("radLabel10.IconPadding"))));
            radLabel10.Name = "radLabel10";
            // 
            // radLabel10.RootElement
            // 
            radLabel10.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel10.RootElement.Alignment")));
            radLabel10.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel10.RootElement.AngleTransform")));
            radLabel10.RootElement.FlipText = ((bool)(resources.GetObject("radLabel10.RootElement.FlipText")));
            radLabel10.RootElement.KeyTip = resources.GetString("radLabel10.RootElement.KeyTip");
            radLabel10.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel10.RootElement.Margin")));
            radLabel10.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel10.RootElement.TextOrientation")));
            radLabel10.RootElement.ToolTipText = resources.GetString("radLabel10.RootElement.ToolTipText");
            // 
            // txtFax
            // 
            resources.ApplyResources(txtFax, "txtFax");
            txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", srcContact, "Fax", true));
            errorProvider1.SetError(txtFax, resources.GetString("txtFax.Error"));
            errorProvider1.SetIconAlignment(txtFax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFax.IconAlignment"))));
            errorProvider1.SetIconPadding(txtFax, ((int)(resources.GetObject("txtFax.IconPadding"))));
            txtFax.Name = "txtFax";
            contactValidationProvider.SetPerformValidation(txtFax, true);
            // 
            // txtFax.RootElement
            // 
            txtFax.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtFax.RootElement.Alignment")));
            txtFax.RootElement.AngleTransform = ((float)(resources.GetObject("txtFax.RootElement.AngleTransform")));
            txtFax.RootElement.FlipText = ((bool)(resources.GetObject("txtFax.RootElement.FlipText")));
            txtFax.RootElement.KeyTip = resources.GetString("txtFax.RootElement.KeyTip");
            txtFax.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtFax.RootElement.Margin")));
            txtFax.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtFax.RootElement.TextOrientation")));
            txtFax.RootElement.ToolTipText = resources.GetString("txtFax.RootElement.ToolTipText");
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
