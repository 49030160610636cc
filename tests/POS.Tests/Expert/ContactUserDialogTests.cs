/*
 * Drives the contact, user and complaint dialogs of the Expert application through its real
 * services and module host. Tests set up data with services or SQL, then open a module in a
 * logged-in MainForm, through InModule or by hand. WithDialog answers the modal form that a
 * toolbar handler opens, and the results are read back from the services. The Expert collection
 * keeps these tests from running in parallel with each other. That matters because
 * DataServiceContext.Current.User and the service locator are process-wide state set here.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Expert;
using POS.Expert.Controls;
using POS.Expert.Forms;
using POS.Expert.Modules;
using POS.Security;
using Telerik.WinControls.UI;
using Xunit;

using static POS.Tests.Expert.FormDriver;

namespace POS.Tests.Expert
{
    /// <summary>
    /// The contact, user and complaint dialogs, opened as their modules open them, filled and confirmed as a user would.
    /// </summary>
    [Collection("Expert")]
    public class ContactUserDialogTests : IDisposable
    {
        private readonly IAccountService _accService;

        public ContactUserDialogTests()
        {
            // The Unity container is configured before any ServiceLocator lookup. Logging in as
            // admin gives every test a current user, including after a test switched to another
            // user.
            Bootstrapper.ConfigureUnityContainer();
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                DataServiceContext.Current.User = sysService.Login("admin", "admin");
            _accService = ServiceLocator.Current.GetInstance<IAccountService>();
        }

        public void Dispose()
        {
            _accService.Dispose();
        }

        private Contact NewCustomer(string name)
        {
            // Each test makes its own customer, so a grid filter on its name finds exactly one
            // row.
            return _accService.SaveContact(new Contact { CompanyName = name, Category = (int)ContactCategory.Customer });
        }

        /// <summary>A stock item of the seeded stock, in a category of its own.</summary>
        private static int NewStockItem(string name)
        {
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            {
                var category = stockService.SaveStockCategory(new StockCategory { Name = name, Stock_FK = 1, Visible = true });
                var item = stockService.NewStockItem(1);
                // Name and item number are the same unique string.
                item.Name = item.ItemNo = name;
                item.Stock_FK = 1;
                item.StockCategory_FK = category.pkID;
                item.StockUnit_FK = 1;
                return stockService.SaveStockItem(item).pkID;
            }
        }

        [Fact]
        public void NewContactWithExceptionsAndDeliveryGroupIsSavedAndEditedAgain()
        {
            string name = "Firma " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int itemId = NewStockItem(name);
            // The account service is also a RepositoryBase, so a delivery group can be inserted
            // with raw SQL and its key returned through RETURNING.
            int groupId = ((RepositoryBase)_accService).ExecuteScalar<int>("INSERT INTO DeliveryGroup (Name) VALUES ('Trasa') RETURNING pkID");

            int id = 0;
            // NewItem_Click opens an empty ContactForm modally. Fields are typed in, a delivery
            // group is set in the first row, and a stock-item exception is added by calling the
            // search form's insert handler directly.
            InModule<CustomerModule, ContactForm>("NewItem_Click", form =>
            {
                Enter<RadTextBox>(form, "txtCompanyName", c => c.Text = name);
                Enter<RadTextBox>(form, "txtCustomerNo", c => c.Text = name.Substring(6));
                Enter<RadTextBox>(form, "txtDiscountPercent", c => c.Text = "5");
                Enter<RadTextBox>(form, "txtInvoiceDueDays", c => c.Text = "30");
                Enter<RadGridView>(form, "grdDeliveryGroupContact", g => g.Rows[0].Cells["GroupID1"].Value = groupId);
                Enter<RadGridView>(form, "grdStockItems", g => Call(form, "_searchForm_OnStockItemInserting",
                    ServiceLocator.Current.GetInstance<IStockService>().GetStockItem(itemId), null, 1M, null, 21M, null));
                // ClickOK saves. Setting DialogResult then closes the modal form with OK, and
                // form.Contact holds the saved key.
                ClickOK(form);
                form.DialogResult = DialogResult.OK;
                id = form.Contact.pkID;
            });
            var saved = _accService.GetContact(id);
            Assert.Equal(name, saved.CompanyName);
            Assert.Equal(5M, saved.DiscountPercent);
            Assert.Equal(30, saved.InvoiceDueDays);
            Assert.Equal((int)ContactCategory.Customer, saved.Category);
            Assert.Equal(itemId, saved.ContactStockItemException.Single().StockItem_FK);
            // Delivery groups are read back through the production service.
            using (var prodService = ServiceLocator.Current.GetInstance<IProductionService>())
                Assert.Equal(groupId, prodService.GetDeliveryGroupListByContact(id)[0].GroupID1);

            // The same contact is opened directly by id. The form is not modal here, so ClickOK
            // alone saves the edit.
            using (var form = new ContactForm(id, ContactCategory.Customer))
            {
                form.Show();
                Assert.Equal(name, Field<RadTextBox>(form, "txtCompanyName").Text);
                Enter<RadTextBox>(form, "txtStreet", c => c.Text = "Dlouhá 5");
                Enter<RadTextBox>(form, "txtDiscountPercent", c => c.Text = "8");
                // The user removes the exception with the Delete key.
                Enter<RadGridView>(form, "grdStockItems", g =>
                {
                    g.Rows[0].IsSelected = true;
                    // OnKeyDown is invoked directly to send Delete to the grid while the row is
                    // selected.
                    Call(g, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                });
                Assert.Empty(Field<RadGridView>(form, "grdStockItems").Rows);
                ClickOK(form);
            }
            saved = _accService.GetContact(id);
            Assert.Equal("Dlouhá 5", saved.Street);
            Assert.Equal(8M, saved.DiscountPercent);
            Assert.Empty(saved.ContactStockItemException);
        }

        [Fact]
        public void CreditTopUpAddsToTheCreditAndSettingItSavesTheDifference()
        {
            string name = "Kredit " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = NewCustomer(name).pkID;
            // Narrows the grid to the one contact with this test's name and makes it the current
            // row, which AddCredit_Click acts on.
            Action<CustomerModule2> pickContact = module =>
            {
                var grid = Field<ContactGrid>(module, "grdContactList");
                grid.FilterDescriptors.Add(new Telerik.WinControls.Data.FilterDescriptor("CompanyName", Telerik.WinControls.Data.FilterOperator.Contains, name));
                grid.CurrentRow = grid.Rows.Single();
            };
            // First run: 150 is added to a credit of 0, giving 150.
            InModule<CustomerModule2, ContactAddCreditForm>("AddCredit_Click", form =>
            {
                Enter<RadTextBox>(form, "txtAmount", c => c.Text = "150");
                ClickOK(form);
                form.DialogResult = DialogResult.OK;
            }, prepare: pickContact);
            Assert.Equal(150M, _accService.GetContact(id).CreditAmount);

            // Second run: optSetCredit sets the current amount to 100. From 150 that is a change
            // of −50, leaving 100.
            InModule<CustomerModule2, ContactAddCreditForm>("AddCredit_Click", form =>
            {
                Field<RadRadioButton>(form, "optSetCredit").IsChecked = true;
                Enter<RadTextBox>(form, "txtCurrentAmount", c => c.Text = "100");
                ClickOK(form);
                form.DialogResult = DialogResult.OK;
            }, prepare: pickContact);
            Assert.Equal(100M, _accService.GetContact(id).CreditAmount);
        }

        [Fact]
        public void DoubleClickOnAContactInTheCustomersModuleOpensIt()
        {
            string name = "Dvojklik " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = NewCustomer(name).pkID, opened = 0;
            using (var host = new MainForm())
            {
                Assert.True(host.LogIn("admin", "admin"));
                host.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Odběratelé" }, typeof(CustomerModule2)));
                CreateHandles(host.CurrentModule);
                var grid = Field<ContactGrid>(host.CurrentModule, "grdContactList");
                grid.FilterDescriptors.Add(new Telerik.WinControls.Data.FilterDescriptor("CompanyName", Telerik.WinControls.Data.FilterOperator.Contains, name));
                grid.CurrentRow = grid.Rows.Single();
                // Double-clicking cell 0,0 must open ContactForm for the current row; the dialog
                // is cancelled once its contact id is noted.
                WithDialog<ContactForm>(form => { opened = form.Contact.pkID; form.DialogResult = DialogResult.Cancel; },
                    () => Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0)));
            }
            Assert.Equal(id, opened);
        }

        [Fact]
        public void CreditIsAddedRightAfterTheContactIsEdited()
        {
            int id = NewCustomer("Kredit " + Guid.NewGuid().ToString("N").Substring(0, 8)).pkID;
            using (var host = new MainForm())
            {
                Assert.True(host.LogIn("admin", "admin"));
                host.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Zákazníci" }, typeof(CustomerModule)));
                CreateHandles(host.CurrentModule);
                var grid = Field<RadGridView>(host.CurrentModule, "grdContactList");
                // The row is found by key rather than by a filter. After the edit in
                // OpenItem_Click is confirmed, AddCredit_Click must still act on the same contact,
                // giving 0 + 150.
                grid.CurrentRow = grid.Rows.Single(r => ((Contact)r.DataBoundItem).pkID == id);
                WithDialog<ContactForm>(form =>
                {
                    ClickOK(form);
                    form.DialogResult = DialogResult.OK;
                }, () => Call(host.CurrentModule, "OpenItem_Click", null, EventArgs.Empty));
                WithDialog<ContactAddCreditForm>(form =>
                {
                    Enter<RadTextBox>(form, "txtAmount", c => c.Text = "150");
                    ClickOK(form);
                    form.DialogResult = DialogResult.OK;
                }, () => Call(host.CurrentModule, "AddCredit_Click", null, EventArgs.Empty));
            }
            Assert.Equal(150M, _accService.GetContact(id).CreditAmount);
        }

        [Fact]
        public void BatchChangeSetsTheDiscountOfTheFilteredContactsOnly()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two names contain the tag and one does not, so the filter on the tag leaves only the
            // first two in the grid.
            int a = NewCustomer("Davka A " + tag).pkID, b = NewCustomer("Davka B " + tag).pkID, other = NewCustomer("Jina").pkID;
            using (var module = new CustomerModule())
            {
                // A module used without MainForm must be refreshed to load its list.
                module.RefreshModule();
                Field<RadGridView>(module, "grdContactList").FilterDescriptors.Add(new Telerik.WinControls.Data.FilterDescriptor("CompanyName", Telerik.WinControls.Data.FilterOperator.Contains, tag));
                // The change dialog sets the discount to 12 and confirms; only the filtered
                // contacts may get 12.
                WithDialog<ContactChangeForm>(dialog =>
                {
                    Field<RadRadioButton>(dialog, "optDiscount").IsChecked = true;
                    Field<RadSpinEditor>(dialog, "txtDiscount").Value = 12M;
                    dialog.DialogResult = DialogResult.OK;
                }, () => Call(module, "BatchChange_Click", null, EventArgs.Empty));
            }
            Assert.Equal(12M, _accService.GetContact(a).DiscountPercent);
            Assert.Equal(12M, _accService.GetContact(b).DiscountPercent);
            Assert.NotEqual(12M, _accService.GetContact(other).DiscountPercent);
        }

        /// <summary>Runs the module's toolbar command <paramref name="handler"/> in the program's module host.</summary>
        private static void InModule<T, TForm>(string handler, Action<TForm> answer, int? category = null, Action<T> prepare = null) where T : ModuleBase where TForm : Form
        {
            using (var host = new MainForm())
            {
                Assert.True(host.LogIn("admin", "admin"));
                host.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = typeof(T).Name }, typeof(T)));
                CreateHandles(host.CurrentModule);
                if (category != null)
                    Field<CommandBarStripElement>(host, "moduleStrip").Items.OfType<CommandBarDropDownList>().First().SelectedValue = category;
                if (prepare != null)
                    prepare((T)host.CurrentModule);
                WithDialog(answer, () => Call(host.CurrentModule, handler, null, EventArgs.Empty));
            }
        }

        /// <summary>Gives the controls the window handles they would have on screen (Mono keeps a list's selection only then).</summary>
        private static void CreateHandles(Control control)
        {
            // Reading Handle creates it, and the recursion covers every child control.
            Assert.NotEqual(IntPtr.Zero, control.Handle);
            foreach (Control child in control.Controls)
                CreateHandles(child);
        }

        [Fact]
        public void NewUserGetsTheRightsChosenInTheFormAndAMismatchedPasswordIsRefused()
        {
            string login = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            InModule<UserAccessModule, UserForm>("NewUser_Click", form =>
            {
                Enter<RadTextBox>(form, "txtLoginName", c => c.Text = login);
                Enter<RadTextBox>(form, "txtName", c => c.Text = "Jana");
                Enter<RadTextBox>(form, "txtPassword", c => c.Text = "heslo");
                Enter<RadTextBox>(form, "txtPasswordConfirmation", c => c.Text = "jine");
                // Mismatched passwords bring up another form, which is closed. The user form keeps
                // DialogResult None, so it stays open without saving.
                WithDialog<Form>(box => box.Close(), () => ClickOK(form));
                Assert.Equal(DialogResult.None, form.DialogResult);

                Enter<RadTextBox>(form, "txtPasswordConfirmation", c => c.Text = "heslo");
                // The new user is given Read and Write but not Delete.
                Field<RadCheckBox>(form, "chkSetAccess").Checked = true;
                Field<RadCheckBox>(form, "chkRead").Checked = true;
                Field<RadCheckBox>(form, "chkWrite").Checked = true;
                Field<RadCheckBox>(form, "chkDelete").Checked = false;
                ClickOK(form);
                form.DialogResult = DialogResult.OK;
            }, category: 9);
            // Logging in as the new user makes it current. The attribute on UserAccessModule then
            // checks that user's rights: Read | Write pass and Delete fails.
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                DataServiceContext.Current.User = sysService.Login(login, "heslo");
            Assert.NotNull(DataServiceContext.Current.User);
            var rights = (AuthorizationAttribute)Attribute.GetCustomAttribute(typeof(UserAccessModule), typeof(AuthorizationAttribute));
            Assert.True(rights.CheckPersmission(AccessRight.Read | AccessRight.Write));
            Assert.False(rights.CheckPersmission(AccessRight.Delete));
        }

        [Fact]
        public void ComplaintOnABillItemPickedInTheBrowserIsSaved()
        {
            var contact = NewCustomer("Reklamace");
            string billNo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var db = (RepositoryBase)_accService;
            // A paid bill with one item is inserted through SQL. The item's stock item is named
            // after the bill number.
            int billId = db.ExecuteScalar<int>("INSERT INTO POSBill (POSConfig_FK, BillNo, BillAmount, State, Closed, Created) VALUES (1, @billNo, 50, @paid, now(), now()) RETURNING pkID",
                new { billNo, paid = POSBillState.Paid });
            int itemId = db.ExecuteScalar<int>("INSERT INTO POSBillItem (POSBill_FK, StockItem_FK, ShortName, Quantity) VALUES (@billId, @stockItemId, 'Rohlík', 1) RETURNING pkID",
                new { billId, stockItemId = NewStockItem(billNo) });

            InModule<ComplaintModule, ComplaintForm>("NewComplaint_Click", form =>
            {
                // The bill browser is answered by choosing POS 1, pressing every button labelled
                // Hledat, picking the inserted bill in the first grid and its only item in the
                // last.
                WithDialog<POSBillBrowser>(browser =>
                {
                    Field<RadDropDownList>(browser, "cboPOS").SelectedValue = 1;
                    foreach (var button in browser.Controls.OfType<RadButton>().Where(c => c.Text == "Hledat"))
                        button.PerformClick();
                    var bills = browser.Controls.OfType<RadGridView>().First();
                    bills.CurrentRow = bills.Rows.Single(r => ((POSBill)r.DataBoundItem).pkID == billId);
                    var items = browser.Controls.OfType<RadGridView>().Last();
                    items.CurrentRow = items.Rows.Single();
                    browser.DialogResult = DialogResult.OK;
                }, () => Call(form, "cmdBrowseBill_Click", null, EventArgs.Empty));
                // The chosen item shows as bill number, a dash and the item's short name.
                Assert.Equal(billNo + " - Rohlík", Field<RadTextBox>(form, "txtPOSBillItem").Text);
                Enter<ContactBrowser>(form, "cboContact", c => c.SelectedContactID = contact.pkID);
                Enter<RadTextBox>(form, "radTextBox2", c => c.Text = "Tvrdý");
                ClickOK(form);
                form.DialogResult = DialogResult.OK;
            });
            using (var posService = ServiceLocator.Current.GetInstance<IPOSService>())
            {
                var complaint = posService.GetComplaintList(null, null, ComplaintState.All, contact.pkID).Single();
                Assert.Equal(itemId, complaint.POSBillItem_FK);
                Assert.Equal("Tvrdý", complaint.CustomerDescription);
                // The date and the state the user left untouched.
                Assert.Equal(DateTime.Today, complaint.ComplaintDate.Date);
                Assert.Equal((int)ComplaintState.New, complaint.ComplaintState);
                // Reopening the saved complaint must rebuild the same item text.
                using (var form = new ComplaintForm(complaint.pkID))
                    Assert.Equal(billNo + " - Rohlík", Field<RadTextBox>(form, "txtPOSBillItem").Text);
            }
        }

        [Fact]
        public void ComplaintEditedInTheModuleKeepsTheContactPicked()
        {
            Contact first = NewCustomer("Reklamace A"), second = NewCustomer("Reklamace B");
            // The complaint is saved with the first contact; its pkID then selects its row in the
            // module's grid.
            var complaint = new Complaint { Contact_FK = first.pkID };
            using (var posService = ServiceLocator.Current.GetInstance<IPOSService>())
                posService.SaveComplaint(complaint);

            InModule<ComplaintModule, ComplaintForm>("OpenComplaint_Click", form =>
            {
                // Picking the second contact must be what is saved, not the contact the complaint
                // was opened with.
                Enter<ContactBrowser>(form, "cboContact", c => c.SelectedContactID = second.pkID);
                ClickOK(form);
                form.DialogResult = DialogResult.OK;
            }, prepare: module =>
            {
                var grid = Field<RadGridView>(module, "grdComplaintList");
                grid.CurrentRow = grid.Rows.Single(r => ((Complaint)r.DataBoundItem).pkID == complaint.pkID);
            });
            using (var posService = ServiceLocator.Current.GetInstance<IPOSService>())
                Assert.Equal(second.pkID, posService.GetComplaint(complaint.pkID).Contact_FK);
        }
    }
}
