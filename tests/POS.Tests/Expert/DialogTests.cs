/*
 * Each test drives one of the Expert application's settings dialogs against the database reached
 * by the services Bootstrapper registers, then reads the stored rows back through a service. It
 * sets controls through the Field, Enter and ClickOK helpers imported from FormDriver. A form is
 * either created directly and shown, or opened by a module handler inside WithDialog. Message
 * boxes raised along the way are closed through CloseBoxes. The database is shared by every run,
 * so each record a test looks for carries a random code, name or address.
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
    /// The settings dialogs the modules open, filled and confirmed as a user would, on the services Bootstrapper registers.
    /// </summary>
    [Collection("Expert")]
    public class DialogTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with a freshly
        /// configured container and an admin login. The order matters: the login needs the
        /// container, and later services find the user in DataServiceContext.
        /// </summary>
        public DialogTests()
        {
            Bootstrapper.ConfigureUnityContainer();
            // The system service is disposed right after the login. Only the returned user is
            // kept, in the shared DataServiceContext.
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                DataServiceContext.Current.User = sysService.Login("admin", "admin");
        }

        [Fact]
        public void CurrencyAndDepartmentRowsAreSavedAndRemovedRowsMarkedDeleted()
        {
            // The currency code is three hex characters of a new Guid, so a row left by an earlier
            // run is unlikely to match. The same code later names the department.
            string code = Guid.NewGuid().ToString("N").Substring(0, 3);
            // No button is pressed here: a row is only added to the grid's bound list and the form
            // is disposed. The assertion after the block expects the currency stored, so the form
            // saves its list by the time it is disposed.
            using (var form = new CurrencyForm())
            {
                var grid = Field<RadGridView>(form, "grdCurrency");
                ((System.ComponentModel.BindingList<Currency>)grid.DataSource).Add(new Currency { Code = code, ExchangeRate = 25M });
            }
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                Assert.Contains(sysService.GetCurrencyList(false), c => c.Code == code && c.ExchangeRate == 25M);

            using (var form = new DepartmentForm())
            {
                var grid = Field<RadGridView>(form, "grdDepartment");
                var list = (System.ComponentModel.BindingList<Department>)grid.DataSource;
                list.Add(new Department { Name = code });
                // The row is deleted through the grid, not removed from the list. The asserts
                // below expect it kept in the database with Deleted set.
                grid.Rows.Single(r => ((Department)r.DataBoundItem).Name == code).Delete();
            }
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
            {
                // The argument decides whether deleted departments are listed: false must hide the
                // removed row, and true must show it flagged Deleted.
                Assert.DoesNotContain(sysService.GetDepartments(false), d => d.Name == code);
                Assert.Contains(sysService.GetDepartments(true), d => d.Name == code && d.Deleted);
            }
        }

        [Fact]
        public void StepValueAndRecorderAreSavedFromTheirDialogs()
        {
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            {
                // The step is inserted with plain SQL through the service's RepositoryBase, and
                // RETURNING hands back its new key. This gives the value form an existing step to
                // attach to.
                int stepId = ((RepositoryBase)stockService).ExecuteScalar<int>("INSERT INTO Step (Name) VALUES ('Test') RETURNING pkID");
                using (var form = new StepValueForm(new Step { pkID = stepId }))
                {
                    Field<RadTextBox>(form, "txtValueName").Text = "Velký";
                    // The text "15" must be stored as the price 15M.
                    Field<RadTextBox>(form, "txtPrice").Text = "15";
                    Field<RadTextBox>(form, "txtPrintOrder").Text = "2";
                    ClickOK(form);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // Single also checks that the dialog stored exactly one value for the new step.
                var value = stockService.GetPOSStepValueList(stepId).Single();
                Assert.Equal("Velký", value.ValueName);
                Assert.Equal(15M, value.Price);
            }

            // Random.Next excludes its upper bound, so the last octet falls in 2..249. This keeps
            // the device apart from those of earlier runs.
            string ip = "127.0.0." + new Random().Next(2, 250);
            using (var form = new DahuaDeviceForm())
            {
                Field<RadTextBox>(form, "txtIp").Text = ip;
                // "x" is not a port number. The OK click raises a message box, which CloseBoxes
                // dismisses, and the dialog result stays other than OK.
                Field<RadTextBox>(form, "txtPort").Text = "x";
                using (CloseBoxes())
                    ClickOK(form);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                // With a numeric port the same form now accepts, and the device must be stored
                // with port 37777.
                Field<RadTextBox>(form, "txtPort").Text = "37777";
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                Assert.Contains(sysService.GetDahuaDeviceList(), d => d.Ip == ip && d.Port == 37777);
        }

        [Fact]
        public void DiscountByTurnoverGivesTheDiscountOnlyToCustomersWhoReachedTheTurnover()
        {
            using (var accService = ServiceLocator.Current.GetInstance<IAccountService>())
            {
                // The account service is cast to RepositoryBase so that bills can be inserted with
                // plain SQL.
                var db = (RepositoryBase)accService;
                // bill inserts a bill for till 1 with the given contact, amount and state. Its
                // Closed and Created times are a fixed day inside the range the form is given
                // below.
                Action<int, decimal, int> bill = (id, amount, state) =>
                    db.Execute("INSERT INTO POSBill (POSConfig_FK, Contact_FK, BillAmount, State, Closed, Created) VALUES (1, @id, @amount, @state, @closed, @closed)",
                        new { id, amount, state, closed = new DateTime(2001, 1, 15) });
                // customer saves a new customer contact named after its amount and gives it one
                // paid bill of that amount.
                Func<decimal, int> customer = amount =>
                {
                    int id = accService.SaveContact(new Contact { CompanyName = "Obrat " + amount, Category = (int)ContactCategory.Customer }).pkID;
                    bill(id, amount, POSBillState.Paid);
                    return id;
                };
                // Turnovers against the 1000 threshold: big has 5000 paid and small has 100 paid.
                // printed has 600 paid plus the 500 printed bill on the next line, which makes
                // 1100.
                int big = customer(5000M), small = customer(100M), printed = customer(600M);
                bill(printed, 500M, BillState.Printed);

                using (var form = new DiscountByTurnoverForm())
                {
                    // The range spans the whole month that holds every bill inserted above.
                    Field<RadDateTimePicker>(form, "dtpFrom").Value = new DateTime(2001, 1, 1);
                    Field<RadDateTimePicker>(form, "dtpTo").Value = new DateTime(2001, 1, 31);
                    Field<RadTextBox>(form, "txtTurnover").Text = "1000";
                    Field<RadTextBox>(form, "txtDiscount").Text = "7";
                    // Any message box raised while the discount is applied is closed.
                    using (CloseBoxes())
                        ClickOK(form);
                }
                // big (5000) and printed (600 + 500 = 1100) reach 1000 and get 7 %. small (100)
                // must not, so the printed bill's amount counts towards the turnover.
                Assert.Equal(7M, accService.GetContact(big).DiscountPercent);
                Assert.Equal(7M, accService.GetContact(printed).DiscountPercent);
                Assert.NotEqual(7M, accService.GetContact(small).DiscountPercent);
            }
        }

        [Fact]
        public void TillConfigurationSavesItsChoicesAndListsThroughTheForm()
        {
            // The form is opened on till 1. Show raises Load, so the form fills its controls from
            // the stored configuration before the test changes them.
            using (var form = new POSConfigForm(1))
            {
                form.Show();
                // Per the asserts below, optEan1 is stored as SortBy 1 and optScaleMettler as
                // ScaleType 1.
                Field<RadRadioButton>(form, "optEan1").IsChecked = true;
                Field<RadRadioButton>(form, "optScaleMettler").IsChecked = true;
                // The user opens the fiscal printer's page, picks the printer and its port, and leaves the fields.
                Enter<RadDropDownList>(form, "cboFiscalType", c => c.SelectedValue = 6);
                Enter<RadDropDownList>(form, "cboFiscalPort", c => c.SelectedValue = "COM3");
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var posService = ServiceLocator.Current.GetInstance<IPOSService>())
            {
                // The configuration is read again through a new service after the form is
                // disposed, so the values come from what was saved.
                var config = posService.GetPOSConfig(1);
                Assert.Equal(1, config.SortBy);
                Assert.Equal(1, config.ScaleType);
                Assert.Equal(6, config.FiscalType);
                Assert.Equal("COM3", config.FiscalPrinterPort);
            }
        }

        /// <summary>Every form the modules create without arguments builds its controls from its resources.</summary>
        [Fact]
        public void EveryFormWithoutArgumentsBuildsFromItsResources()
        {
            var failed = new System.Collections.Generic.List<string>();
            // The loop covers every concrete Form in the Expert assembly that has a public
            // parameterless constructor. GetConstructor(Type.EmptyTypes) sees public instance
            // constructors only, so forms that need arguments are skipped.
            foreach (var type in typeof(MainForm).Assembly.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
            {
                // Activator.CreateInstance wraps a constructor's exception in
                // TargetInvocationException, whose inner message is collected. Any other exception
                // fails the test at once. Each form is disposed without being shown.
                try
                {
                    ((Form)Activator.CreateInstance(type)).Dispose();
                }
                catch (TargetInvocationException ex)
                {
                    failed.Add(type.Name + ": " + ex.InnerException.Message);
                }
            }
            // All failures are reported together, one "Type: message" per form, instead of
            // stopping at the first.
            Assert.Empty(failed);
        }

        [Fact]
        public void BatchInvoicingFromTheInvoiceModuleInvoicesTheChosenCustomersBills()
        {
            Contact contact;
            using (var accService = ServiceLocator.Current.GetInstance<IAccountService>())
            {
                var db = (RepositoryBase)accService;
                contact = accService.SaveContact(new Contact { CompanyName = "Faktura " + Guid.NewGuid().ToString("N").Substring(0, 8), Category = (int)ContactCategory.Customer });
                var item = POS.Tests.DataService.TestData.NewStockItem(db, "Dávka " + Guid.NewGuid().ToString("N").Substring(0, 8));
                // The customer gets one closed bill of 121, dated yesterday. The next statement
                // gives it one line of the new stock item at 121, which includes 21 % VAT.
                int billId = db.ExecuteScalar<int>("INSERT INTO POSBill (POSConfig_FK, Contact_FK, BillNo, BillAmount, State, PaymentType, ExchangeRate, Closed, Created) " +
                    "VALUES (1, @id, 'D1', 121, @closed, 8, 1, @day, @day) RETURNING pkID", new { id = contact.pkID, closed = BillState.Closed, day = DateTime.Today.AddDays(-1) });
                db.Execute("INSERT INTO POSBillItem (POSBill_FK, StockItem_FK, ShortName, Quantity, SaleVat, UnitPriceWithVat, TotalPriceWithCaseAndVat, TotalPriceWithCaseAndVatAndDiscount) " +
                    "VALUES (@billId, @itemId, 'Pivo', 1, 21, 121, 121, 121)", new { billId, itemId = item.pkID });
            }

            using (var main = new MainForm())
            {
                Assert.True(main.LogIn("admin", "admin"));
                // After the login the invoice module is shown in the main form, so its
                // BatchInvoicing_Click handler can be called on main.CurrentModule.
                main.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Vydané faktury" }, typeof(IssuedInvoiceModule)));
                // WithDialog runs the handler passed last. The first action handles the
                // BatchInvoicingForm it opens: it ticks only the new customer, then sets OK as the
                // dialog result.
                WithDialog<BatchInvoicingForm>(form =>
                {
                    foreach (var item in Field<RadCheckedListBox>(form, "lstContacts").Items.Where(i => ((Contact)i.DataBoundItem).pkID == contact.pkID))
                        item.CheckState = Telerik.WinControls.Enumerations.ToggleState.On;
                    form.DialogResult = DialogResult.OK;
                }, () => Call(main.CurrentModule, "BatchInvoicing_Click", null, EventArgs.Empty));
            }
            // Single requires exactly one issued invoice for the customer, with the bill's 121 as
            // its total.
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
                Assert.Equal(121M, stockService.GetInvoiceList(InvoiceType.Issued, null, null, contact.pkID).Single().TotalAmountWithVat);
        }

        [Fact]
        public void BatchInvoicingFromDeliveryNotesPassesOverACustomerWithNothingLeftToInvoice()
        {
            Contact contact;
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            using (var accService = ServiceLocator.Current.GetInstance<IAccountService>())
            {
                contact = accService.SaveContact(new Contact { CompanyName = "Dodací " + Guid.NewGuid().ToString("N").Substring(0, 8), Category = (int)ContactCategory.Customer,
                    ProductionPaymentType = (int)ProductionPaymentType.Cash });
                var item = POS.Tests.DataService.TestData.NewStockItem((RepositoryBase)stockService, "Dodací " + Guid.NewGuid().ToString("N").Substring(0, 8));
                // The delivery note holds one item at 100 + 21 % VAT, is dated yesterday for
                // department 1 and is saved through the service. Its total is 121 with VAT.
                var note = new Invoice { InvoiceType = (int)InvoiceType.DeliveryNote, Contact_FK = contact.pkID, Department_FK = 1, InvoiceDate = DateTime.Today.AddDays(-1) };
                note.InvoiceItem.Add(new InvoiceItem { StockItem_FK = item.pkID, ItemText = item.Name, Quantity = 1M, UnitPrice = 100M, VatRate = 21M });
                stockService.SaveInvoice(note);
            }

            using (var main = new MainForm())
            {
                Assert.True(main.LogIn("admin", "admin"));
                main.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Vydané faktury" }, typeof(IssuedInvoiceModule)));
                // The second run finds the notes invoiced by the first.
                for (int run = 0; run < 2; run++)
                    WithDialog<BatchInvoicing2Form>(form =>
                    {
                        // Each run picks the new customer in the dialog's contact browser, clicks
                        // OK and then confirms the dialog.
                        Field<ContactBrowser2>(form, "cboCustomer").SelectedContact = contact;
                        ClickOK(form);
                        form.DialogResult = DialogResult.OK;
                    }, () => Call(main.CurrentModule, "BatchInvoicing2_Click", null, EventArgs.Empty));
            }
            // Single shows the second run made no invoice: only the one of 121 exists for the
            // customer.
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
                Assert.Equal(121M, stockService.GetInvoiceList(InvoiceType.Issued, null, null, contact.pkID).Single().TotalAmountWithVat);
        }

    }
}
