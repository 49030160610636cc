/*
 * End-to-end tests that open the program's modules the way the menu does and check what they show
 * and what their toolbar commands leave in the database. Each test seeds its own rows through the
 * repositories, using Guid-based names so runs never match each other's data, then logs into a
 * fresh MainForm and opens a module by passing a ModuleRef to ShowModule. Tests drive controls and
 * private handlers through FormDriver. Modal dialogs and message boxes are answered by timers
 * (WithDialog, CloseBoxes) or by the Idle-based Answer class while the clicked command blocks in
 * its modal loop. Results are read back from the grids the module shows, from the database, or
 * from the CUPS queues and the mail output directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Print;
using POS.Expert;
using POS.Expert.Forms;
using POS.Expert.Modules;
using POS.Tests.DataService;
using Telerik.WinControls.UI;
using Xunit;

using static POS.Tests.Expert.FormDriver;

namespace POS.Tests.Expert
{
    /// <summary>
    /// Every module the seed maps, opened through MainForm's host as the menu opens it, shows what is in the database.
    /// </summary>
    [Collection("Expert")]
    public class ModuleTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the Unity container is configured again
        /// before each one, before any form or service is resolved through ServiceLocator.
        /// </summary>
        public ModuleTests()
        {
            Bootstrapper.ConfigureUnityContainer();
        }

        /// <summary>
        /// Every test works in its own MainForm, logged in as the seeded admin account; the assert
        /// fails the test at once if the login is refused, so no test runs without a logged-in
        /// user.
        /// </summary>
        private static MainForm LoggedIn()
        {
            var form = new MainForm();
            Assert.True(form.LogIn("admin", "admin"));
            return form;
        }

        /// <summary>The items and cell values of the rows every grid of the control and its children shows.</summary>
        private static IEnumerable<object> Shown(Control control)
        {
            // Walks the control tree depth first: the values of all child controls come first,
            // then the control's own rows, if the control is a RadGridView.
            var grid = control as RadGridView;
            // Each row gives every cell value followed by its bound item, so callers can match a
            // row either by a cell, such as a name, or by the item's pkID.
            return control.Controls.Cast<Control>().SelectMany(Shown).Concat(grid == null ? Enumerable.Empty<object>() :
                grid.Rows.SelectMany(r => Enumerable.Range(0, r.Cells.Count).Select(i => r.Cells[i].Value).Concat(new[] { r.DataBoundItem })));
        }

        /// <summary>The items the shown module put into MainForm's command bar.</summary>
        private static RadCommandBarBaseItemCollection Toolbar(MainForm form)
        {
            // Single throws unless the form has exactly one RadCommandBar; the module's own
            // commands live in the second strip of its first row, indexed by item name in the
            // tests.
            return form.Controls.OfType<RadCommandBar>().Single().Rows[0].Strips[1].Items;
        }

        /// <summary>Answers the message boxes the program waits in, in turn, with the given results (the last one again for more boxes), keeping their texts when asked.</summary>
        private sealed class Answer : IDisposable
        {
            /// <summary>
            /// The handler is kept in a field so Dispose can remove the same delegate instance from
            /// Application.Idle.
            /// </summary>
            private readonly EventHandler _idle;

            /// <summary>
            /// Answers without recording the texts of the boxes.
            /// </summary>
            public Answer(params DialogResult[] results) : this(null, results)
            {
            }

            /// <summary>
            /// Idle is raised on the UI thread inside the modal loop of each message box, so the
            /// handler can answer a box that the clicked command is still waiting on.
            /// </summary>
            public Answer(List<string> texts, params DialogResult[] results)
            {
                // The queue is consumed in order. With Yes, No, the first box gets Yes (two left,
                // dequeued), the second gets No (one left, peeked), and a third or later box also
                // gets No.
                var answers = new Queue<DialogResult>(results);
                _idle = (s, e) =>
                {
                    // Only modal forms that still have no result are answered, so a box already
                    // answered on an earlier Idle is not answered again or counted twice; ToList
                    // copies the open forms because setting a result closes them.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        texts?.Add(Message(box));
                        // Setting DialogResult on a modal form ends its ShowDialog loop with that
                        // result.
                        box.DialogResult = answers.Count > 1 ? answers.Dequeue() : answers.Peek();
                    }
                };
                // Answering starts when the object is made, so it must be created before the
                // command that shows the boxes, and disposed after it to stop answering later
                // boxes.
                Application.Idle += _idle;
            }

            public void Dispose()
            {
                Application.Idle -= _idle;
            }
        }

        /// <summary>Picks the item in the drop-down of the module's toolbar that offers it, as a user would.</summary>
        private static void Choose(MainForm form, int id)
        {
            // First throws if no drop-down offers the id. Only drop-downs whose DataSource is
            // enumerable are checked, and an item matches through Id, so data sources of items
            // without pkID are skipped rather than failing.
            Toolbar(form).OfType<CommandBarDropDownList>().First(d => d.DataSource is System.Collections.IEnumerable
                && ((System.Collections.IEnumerable)d.DataSource).Cast<object>().Any(i => Id(i) == id)).SelectedValue = id;
        }

        /// <summary>A new till with a (printable) bill of today in a shift of today.</summary>
        private static POSBill NewBill(int state)
        {
            // Each call creates a new till, so a module filtered to that till shows only this bill
            // and its shift.
            using (var db = new POSRepository())
            {
                // The till name gets six hex characters from a Guid to keep it unique; the bill
                // font and its size ratio are set so the bill can be laid out for a preview or
                // printout.
                var till = db.Insert(new POSConfig { Name = "Pokladna " + Guid.NewGuid().ToString("N").Substring(0, 6), StockItemSource_FK = 1, BillFont = "DejaVu Sans", BillFontSizeRatio = 1 });
                // The shift begins and ends now, so it falls on today like the bill.
                var shift = db.Insert(new POSShift { Pos_FK = till.pkID, Created = DateTime.Now, ShiftBegin = DateTime.Now, ShiftEnd = DateTime.Now, ModifiedBy_FK = 1 });
                var item = TestData.NewStockItem(db, "Pivo " + till.pkID);
                // The amounts balance: the bill of 100 is paid with 100 and nothing returned.
                // Closed is set to now; the camera test builds its expected time window around it.
                var bill = db.Insert(new POSBill { POSConfig_FK = till.pkID, POSShift_FK = shift.pkID, State = state, PaymentType = 1,
                    BillAmount = 100, BillNo = "U" + till.pkID, Created = DateTime.Now, Closed = DateTime.Now, ExchangeRate = 1,
                    Currency_FK = 1, PaidAmount = 100, ReturnedAmount = 0 });
                // One line of 2 at 50 each, which gives the 100 of the bill total.
                db.Insert(new POSBillItem { POSBill_FK = bill.pkID, StockItem_FK = item.pkID, ShortName = "Pivo", Quantity = 2, SaleVat = 21,
                    UnitPriceWithVat = 50, TotalPriceWithCaseAndVatAndDiscount = 100, TotalPriceWithCaseAndVat = 100 });
                // The returned bill carries the keys the tests choose and match by: POSConfig_FK
                // for the till drop-down, POSShift_FK and pkID.
                return bill;
            }
        }

        /// <summary>The exceptions that reach the program's handler (Application.ThreadException) while the code runs.</summary>
        private static List<Exception> Errors(Action code)
        {
            // The list is filled only while the code runs and is returned even when empty, so
            // callers assert Empty to prove no error reached the handler.
            var errors = new List<Exception>();
            // WinForms routes exceptions thrown in event handlers on the UI thread to
            // Application.ThreadException; recording them there lets the test see errors that a
            // message loop would otherwise swallow or report.
            System.Threading.ThreadExceptionEventHandler record = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += record;
            try
            {
                code();
            }
            finally
            {
                // Removing the handler in finally keeps a later test from adding its errors to
                // this list, even when the code throws.
                Application.ThreadException -= record;
            }
            return errors;
        }

        private static IEnumerable<RadGridView> Grids(Control control)
        {
            // Children come before the control itself, the same order as Shown, so First and
            // Single pick from all grids at any depth.
            return control.Controls.Cast<Control>().SelectMany(Grids).Concat(control is RadGridView ? new[] { (RadGridView)control } : new RadGridView[0]);
        }

        private static int Id(object item)
        {
            // A null item, or one without a pkID property, gives 0, so rows with other bound types
            // are never matched to a seeded id by accident.
            var property = item == null ? null : item.GetType().GetProperty("pkID");
            return property == null ? 0 : (int)property.GetValue(item);
        }

        [Theory]
        [InlineData(typeof(CustomerModule), "INSERT INTO Contact (CompanyName, Category) VALUES (@name, 1) RETURNING pkID")]
        [InlineData(typeof(CustomerModule2), "INSERT INTO Contact (CompanyName, Category) VALUES (@name, 1) RETURNING pkID")]
        [InlineData(typeof(EmployeeModule), "INSERT INTO Contact (CompanyName, Category) VALUES (@name, 4) RETURNING pkID")]
        [InlineData(typeof(EmployeeModule2), "INSERT INTO Contact (CompanyName, Category) VALUES (@name, 4) RETURNING pkID")]
        [InlineData(typeof(PurchaserModule), "INSERT INTO Contact (CompanyName, Category) VALUES (@name, 8) RETURNING pkID")]
        [InlineData(typeof(PurchaserModule2), "INSERT INTO Contact (CompanyName, Category) VALUES (@name, 8) RETURNING pkID")]
        [InlineData(typeof(IssuedInvoiceModule), "INSERT INTO Invoice (InvoiceNo, InvoiceType, InvoiceDate, Department_FK) VALUES (@name, 1, @now, 1) RETURNING pkID")]
        [InlineData(typeof(IssuedCreditNoteModule), "INSERT INTO Invoice (InvoiceNo, InvoiceType, InvoiceDate, Department_FK) VALUES (@name, 2, @now, 1) RETURNING pkID")]
        [InlineData(typeof(IssuedDeliveryNoteModule), "INSERT INTO Invoice (InvoiceNo, InvoiceType, InvoiceDate, Department_FK) VALUES (@name, 3, @now, 1) RETURNING pkID")]
        [InlineData(typeof(RecievedInvoiceModule), "INSERT INTO Invoice (InvoiceNo, InvoiceType, InvoiceDate, Department_FK) VALUES (@name, 4, @now, 1) RETURNING pkID")]
        [InlineData(typeof(ReturnedItemsModule), "INSERT INTO Invoice (InvoiceNo, InvoiceType, InvoiceDate, Department_FK) VALUES (@name, 5, @now, 1) RETURNING pkID")]
        [InlineData(typeof(IssuedOrderModule), "INSERT INTO \"order\" (CustomOrderNo, OrderDate, OrderState, orderType, Stock_FK) VALUES (@name, @now, 1, 1, 1) RETURNING pkID")]
        [InlineData(typeof(RecievedOrderModule), "INSERT INTO \"order\" (CustomOrderNo, OrderDate, OrderState, orderType, Stock_FK) VALUES (@name, @now, 1, 2, 1) RETURNING pkID")]
        [InlineData(typeof(ComplaintModule), "INSERT INTO Complaint (CustomComplaintNo, ComplaintDate, ComplaintState) VALUES (@name, @now, 1) RETURNING pkID")]
        [InlineData(typeof(DiscountModule), "INSERT INTO DiscountDefinition (Name) VALUES (@name) RETURNING pkID")]
        [InlineData(typeof(POSConfigModule), "INSERT INTO POSConfig (Name, StockItemSource_FK) VALUES (@name, 1) RETURNING pkID")]
        [InlineData(typeof(StockCategoryModule), "INSERT INTO Stock (Name, Department_FK) VALUES (@name, 1) RETURNING pkID")]
        [InlineData(typeof(StockContentModule), "SELECT @item")]
        [InlineData(typeof(StockContentModule2), "SELECT @item")]
        [InlineData(typeof(StockTransactionQueueModule), "INSERT INTO StockTransactionQueue (Stock_FK, StockItem_FK, QuantityToProcess, Date) VALUES (1, @item, 1, @now) RETURNING pkID")]
        [InlineData(typeof(StockDocumentModule_ReleaseByPOS), "INSERT INTO StockDocument (DocNo, DocType, Stock_FK, Department_FK, DocDate) VALUES (@name, 6, 1, 1, @now) RETURNING pkID")]
        [InlineData(typeof(NonConfirmedTransferModule), "INSERT INTO StockDocument (DocNo, DocType, Stock_FK, DestinationStock_FK, Department_FK, DocDate) VALUES (@name, 3, 1, 1, 1, @now) RETURNING pkID")]
        [InlineData(typeof(DepartmentTransactionModule), "INSERT INTO DepartmentTransactionQueue (OriginDocNo, DateOfSend, SourceDepartment_FK) VALUES (@name, @now, 1) RETURNING pkID")]
        [InlineData(typeof(InventoryCheckModule), "INSERT INTO InventoryCheck (DocNo, CheckDate, Stock_FK) VALUES (@name, @now, 1) RETURNING pkID")]
        [InlineData(typeof(ProductionModule), "INSERT INTO Production (DocNo, DocDate, Stock_FK) VALUES (@name, @now, 1) RETURNING pkID")]
        [InlineData(typeof(DeliveryGroupModule), "INSERT INTO DeliveryGroup (Name) VALUES (@name) RETURNING pkID")]
        [InlineData(typeof(StepDefinitionModule), "INSERT INTO Step (Name, StepName) VALUES (@name, @name) RETURNING pkID")]
        public void ModuleShowsItsRowsThroughTheHost(Type moduleType, string insert)
        {
            // Eight hex characters of a Guid make the name unique, so the shown row can be matched
            // without clashing with seed data or earlier runs.
            string name = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id;
            // A stock item named after the test is created for every case, even when the insert
            // ignores it; for the stock-item modules the query is just SELECT @item, which returns
            // that item's id as the row to look for.
            using (var db = new StockRepository())
                id = db.ExecuteScalar<int>(insert, new { name, now = DateTime.Now, item = TestData.NewStockItem(db, name).pkID });

            using (var form = LoggedIn())
            {
                // Another module is shown first, so the tested module replaces a module already in
                // the host rather than filling an empty host.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = name }, typeof(UserAccessModule)));
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = name }, moduleType));

                Assert.IsType(moduleType, form.CurrentModule);
                // A row counts when its bound item has the inserted pkID or one of its cells
                // equals the unique name, which covers both modules bound to entities and modules
                // that only show values.
                Assert.Contains(Shown(form.CurrentModule), o => Id(o) == id || name.Equals(o));
            }
        }

        [Fact]
        public void OpenBillsOfTheChosenTillAreListed()
        {
            // The bill is left open, and its till is new, so it is the only open bill that till
            // has.
            POSBill bill = NewBill(BillState.Open);
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Účtenky" }, typeof(POSBillModule)));
                // The module lists bills of the till picked in its toolbar drop-down, so the test
                // picks the new till.
                Choose(form, bill.POSConfig_FK);

                // Equal on the whole sequence also proves that no other bill, and no duplicate row
                // of this one, is listed.
                Assert.Equal(new[] { bill.pkID }, Shown(form.CurrentModule).OfType<POSBill>().Select(b => b.pkID));
            }
        }

        [Fact]
        public void ShiftOfTheChosenTillIsPreviewedWithItsCash()
        {
            // The bill is closed, so its amount counts in the shift's cash.
            POSBill bill = NewBill(BillState.Closed);
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Směny" }, typeof(POSShiftModule)));
                Choose(form, bill.POSConfig_FK);

                // The preview's print object is read from the module's private field to check what
                // it was built from.
                var print = Field<ShiftReportPrint>(form.CurrentModule, "shiftPrint");
                Assert.Equal(bill.POSShift_FK, print.Shift.pkID);
                // The single bold cash line is the total; it equals the one bill of 100 in the
                // shift.
                Assert.Equal(100M, print.ShiftCash.Single(c => c.PrintBold).Amount);
            }
        }

        /// <summary>The jobs the CUPS queue has taken so far (stubs/printers/start.sh).</summary>
        private static int Jobs(string queue)
        {
            // lpstat -W all -o lists the queue's jobs whether completed or not, one per line, so
            // the count only grows as the queue takes jobs.
            using (var lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o " + queue) { UseShellExecute = false, RedirectStandardOutput = true }))
                return lpstat.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Both the bill and the shift module hold a preview pane, named by the second argument,
        /// whose document is printed from the toolbar.
        /// </summary>
        [Theory]
        [InlineData(typeof(POSBillModule), "billPreview")]
        [InlineData(typeof(POSShiftModule), "shiftPreview")]
        public void PrintAfterThePreviewReachesThePrinter(Type moduleType, string preview)
        {
            // The bill's till is picked, so both the bill and its shift exist to be previewed and
            // printed.
            POSBill bill = NewBill(BillState.Open);
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Tisk" }, moduleType));
                Choose(form, bill.POSConfig_FK);
                // The pane's document is built for the chosen till before it is painted.
                var pane = Field<PrintPreviewControl>(form.CurrentModule, preview);
                // the pane paints its preview, as it does when the user sees the module
                using (var g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(pane.Width, pane.Height)))
                    Call(pane, "OnPaint", new PaintEventArgs(g, pane.ClientRectangle));
                // The queue to count is the printer the preview's document is set to, so the test
                // follows whatever printer the module chose.
                string queue = pane.Document.PrinterSettings.PrinterName;
                // Jobs are counted before the click, so jobs left by earlier runs do not matter.
                int before = Jobs(queue);

                Toolbar(form)["Print"].PerformClick();

                // Exactly one new job means the Print button sent the document once.
                Assert.Equal(before + 1, Jobs(queue));
            }
        }

        [Fact]
        public void InvoiceMailedGoesToTheMailProgramWithItsPdf()
        {
            // A fresh directory under the temp path for each run, so the files found later can
            // only come from this test.
            string mails = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pos-mail-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("POS_MAIL_OUT", mails);   // where stubs/mail-client keeps what it is given
            Invoice invoice;
            using (var db = new StockRepository())
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            {
                // The contact needs an e-mail address, or there is nowhere to send the invoice.
                int contactId = db.ExecuteScalar<int>("INSERT INTO Contact (CompanyName, Category, Email1) VALUES ('Odběratel s e-mailem', 1, 'odberatel@example.cz') RETURNING pkID");
                // An issued invoice due in 14 days for the new contact, in department 1.
                invoice = new Invoice { InvoiceType = (int)InvoiceType.Issued, Contact_FK = contactId, Department_FK = 1, InvoiceDate = DateTime.Today, DueDate = DateTime.Today.AddDays(14) };
                invoice.InvoiceItem.Add(new InvoiceItem { ItemText = "Oprava", Quantity = 1M, UnitPrice = 100M, VatRate = 21M });
                // Saved through the service rather than by SQL, so the invoice gets its number and
                // items the way the program saves them; the returned invoice carries the InvoiceNo
                // used in the subject.
                invoice = stockService.SaveInvoice(invoice);
            }
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Vydané faktury" }, typeof(IssuedInvoiceModule)));
                // Making the row current selects the invoice that SendByMail sends.
                Field<RadGridView>(form.CurrentModule, "grdInvoice").Rows.Single(r => Id(r.DataBoundItem) == invoice.pkID).IsCurrent = true;

                // The form is disposed right after the click; the mail program may still be
                // writing, which is why the wait below follows.
                Toolbar(form)["SendByMail"].PerformClick();
            }

            // Waits up to 100 times 100 ms, about 10 seconds, for the directory to appear and hold
            // a file; if none appears, the Single below fails.
            for (int i = 0; i < 100 && !(System.IO.Directory.Exists(mails) && System.IO.Directory.GetFiles(mails).Length > 0); i++)
                System.Threading.Thread.Sleep(100);
            // Exactly one .eml file must be there: one mail per click.
            string mail = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(mails, "*.eml").Single());
            Assert.Contains("To: odberatel@example.cz", mail);
            // A non-ASCII subject is written as an RFC 2047 encoded word, so the expected subject
            // is the UTF-8 bytes of the text plus the invoice number, in base64 between the
            // =?utf-8?B? and ?= markers.
            Assert.Contains("Subject: =?utf-8?B?" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Faktura " + invoice.InvoiceNo)) + "?=", mail);
            // The attachment is named after the invoice with digits, ending in .pdf.
            Assert.Matches("filename=\"Invoice_[0-9]+\\.pdf\"", mail);
            Assert.Contains("\nJVBERi0", mail);   // the attachment begins %PDF-
        }

        [Fact]
        public void PubMenuCalendarShowsASavedMenu()
        {
            PubMenu menu;
            // The menu runs from 11:00 to 14:00 today, so it falls in the calendar's default view
            // of today.
            using (var pubService = ServiceLocator.Current.GetInstance<IPUBService>())
                menu = pubService.SavePUBMenu(new PubMenu { Title = "Polední menu", DateFrom = DateTime.Today.AddHours(11), DateTo = DateTime.Today.AddHours(14) });

            using (var form = LoggedIn())
            {
                // The module is opened after the menu is saved, so it loads the menu with the
                // calendar.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Jídelní lístek" }, typeof(PubMenuModule)));

                // Single also proves the saved menu is shown only once.
                var shown = Field<RadScheduler>(form.CurrentModule, "schMenu").Appointments.OfType<PubMenuScheduleItem>().Single(a => a.Menu.pkID == menu.pkID);
                Assert.Equal("Polední menu", shown.Summary);
                // 14:00 minus 11:00 gives the three hours the appointment lasts.
                Assert.Equal(TimeSpan.FromHours(3), shown.Duration);
            }
        }

        [Fact]
        public void PubMenuWithAnItemIsMadeAndEditedThroughTheCalendarUnderCzechCulture()
        {
            StockItem item;
            // A new stock item with a unique name is the one item put into the new menu.
            using (var db = new StockRepository())
                item = TestData.NewStockItem(db, "Guláš " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // The title carries the item id, so the appointment can be found by its summary alone.
            string title = "Menu " + item.pkID;
            // The current culture is kept here and restored in finally, so the Czech culture set
            // for this test does not leak into other tests on the same thread.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
            try
            {
                using (var form = LoggedIn())
                {
                    form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Jídelní lístek" }, typeof(PubMenuModule)));
                    // The calendar is driven through its own add and edit calls, which open
                    // PubMenuForm modally like a double-click.
                    var scheduler = Field<RadScheduler>(form.CurrentModule, "schMenu");
                    WithDialog<PubMenuForm>(f =>
                    {
                        Field<RadTextBox>(f, "txtSubject").Text = title;
                        // The handler the item search raises is called directly, adding the item
                        // with quantity 1 and a VAT rate of 21.
                        Call(f, "_searchFrm_OnStockItemInserting", item, null, 1M, null, 21M, null);
                        Field<RadButton>(f, "cmdOK").PerformClick();
                    }, () => scheduler.AddNewAppointment(DateTime.Today.AddHours(11), DateTime.Today.AddHours(14)));

                    // The new appointment is found by its title, which proves the dialog's subject
                    // was saved and shown.
                    var shown = scheduler.Appointments.OfType<PubMenuScheduleItem>().Single(a => a.Summary == title);
                    WithDialog<PubMenuForm>(f =>
                    {
                        // Reopening the appointment must load the menu's single item back into the
                        // grid.
                        Assert.Equal(item.pkID, Field<RadGridView>(f, "grdMenuItem").Rows.Select(r => ((PubMenuItem)r.DataBoundItem).StockItem_FK).Single());
                        Field<RadButton>(f, "cmdOK").PerformClick();
                    }, () => scheduler.EditAppointment(shown));

                    using (var pubService = ServiceLocator.Current.GetInstance<IPUBService>())
                    {
                        // The menu is read back through the service, not from the calendar, to
                        // check what was stored.
                        var read = pubService.GetPUBMenu(shown.Menu.pkID);
                        // The start is the slot given to AddNewAppointment, stored unchanged under
                        // the Czech culture.
                        Assert.Equal(DateTime.Today.AddHours(11), read.DateFrom);
                        // The item was saved with a category, not only with the stock item.
                        Assert.NotNull(read.PubMenuItem.Single().PubMenuItemCategory);
                    }
                }
            }
            finally
            {
                // Restored in finally, so the culture comes back even when an assert fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ReceiptIsCreatedFromTheSelectedTransferAndTheTransferLeavesTheList()
        {
            // Ids of the two transfers, in the order they are made current below.
            var transfers = new List<int>();
            using (var db = new StockRepository())
            {
                // Both transfers carry the same new item, with 6 and 4 pieces.
                var item = TestData.NewStockItem(db, "T" + Guid.NewGuid().ToString("N").Substring(0, 8));
                foreach (var quantity in new[] { 6, 4 })
                {
                    // Each transfer (DocType 3) comes from its own new stock into stock 1 and is
                    // left unconfirmed.
                    int transferId = db.ExecuteScalar<int>("INSERT INTO StockDocument (DocNo, DocType, Stock_FK, DestinationStock_FK, DocDate) VALUES ('P1', 3, @stockId, 1, @now) RETURNING pkID",
                        new { stockId = TestData.NewStock(db), now = DateTime.Now });
                    db.Execute("INSERT INTO StockTransaction (StockDocument_FK, StockItem_FK, Quantity, UnitPrice) VALUES (@transferId, @itemId, @quantity, 10)", new { transferId, itemId = item.pkID, quantity });
                    // The second transfer, with 4 pieces, is the one made current last and turned
                    // into a receipt.
                    transfers.Add(transferId);
                }
            }
            using (var form = LoggedIn())
            {
                // The list shows transfers that have no receipt yet, which include both new ones.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Nepotvrzené převodky" }, typeof(NonConfirmedTransferModule)));
                // The detail follows the row the user makes current: the first transfer, then the second.
                foreach (var id in transfers)
                    form.CurrentModule.ExcelExportGrid.Rows.Single(r => Id(r.DataBoundItem) == id).IsCurrent = true;
                // Single proves the detail holds only the current transfer's one line, not lines
                // of the first transfer made current before it.
                var line = Field<RadGridView>(form.CurrentModule, "grdDetail").Rows.Single();
                // sent, received, not received
                Assert.Equal(new[] { 4M, 0M, 4M }, new[] { 2, 3, 4 }.Select(i => Convert.ToDecimal(line.Cells[i].Value)));

                // The Yes answers the confirmation that CreateReceiprFromRelease asks before
                // creating the receipt.
                using (new Answer(DialogResult.Yes))
                    Toolbar(form)["CreateReceiprFromRelease"].PerformClick();

                // Once it has a receipt, the second transfer is no longer unconfirmed, so it
                // leaves the list.
                Assert.DoesNotContain(Shown(form.CurrentModule), o => Id(o) == transfers[1]);
            }
            // The receipt linked from the transfer through TransferReceipt_FK must be of DocType
            // 1, into stock 1, with the 4 pieces that were sent.
            using (var db = new StockRepository())
                Assert.Equal(4M, db.ExecuteScalar<decimal>("SELECT t.Quantity FROM StockDocument d JOIN StockTransaction t ON t.StockDocument_FK = d.pkID " +
                    "WHERE d.pkID = (SELECT TransferReceipt_FK FROM StockDocument WHERE pkID = @transferId) AND d.DocType = 1 AND d.Stock_FK = 1", new { transferId = transfers[1] }));
        }

        [Fact]
        public void ShownQueueRowsAreReleasedAsFarAsTheStockHasTheItem()
        {
            // The queue row asks for 3 pieces of an item the stock holds only 2 of.
            int queueId;
            StockItem item;
            using (var db = new StockRepository())
            {
                item = TestData.NewStockItem(db, "Q" + Guid.NewGuid().ToString("N").Substring(0, 8));
                // With 2 in stock and 3 queued, processing can release only 2, which the final
                // assert checks.
                db.Execute("UPDATE StockItem SET Quantity = 2 WHERE pkID = @pkID", new { item.pkID });
                queueId = db.ExecuteScalar<int>("INSERT INTO StockTransactionQueue (Stock_FK, StockItem_FK, QuantityToProcess, Date) VALUES (1, @itemId, 3, @now) RETURNING pkID",
                    new { itemId = item.pkID, now = DateTime.Now });
            }
            using (var form = LoggedIn())
            {
                // The queue module shows the new row, so answering No (the shown rows only) still
                // processes it.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Fronta skladových pohybů" }, typeof(StockTransactionQueueModule)));

                // Process? Yes; the whole queue (Yes) or the shown rows (No)? No.
                var texts = new List<string>();
                // The first box gets Yes and the second No; any box after them gets No as well.
                using (new Answer(texts, DialogResult.Yes, DialogResult.No))
                    Toolbar(form)["ProcessQueue"].PerformClick();
                // The texts prove the boxes came in the expected order: the confirmation first,
                // then the whole-or-shown question.
                Assert.Contains("Opravdu chcete zpracovat", texts[0]);
                Assert.Contains("Ne: zpracují se jen zobrazené položky", texts[1]);

                // The release made by processing appears as a stock document in this module.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Výdeje z pokladen" }, typeof(StockDocumentModule_ReleaseByPOS)));
                Assert.Contains(Shown(form.CurrentModule).OfType<StockDocument>(), d => d.StockTransaction.Any(t => t.StockItem_FK == item.pkID));
            }
            // Only the 2 pieces the stock had were processed, out of the 3 queued.
            using (var db = new StockRepository())
                Assert.Equal(2M, db.GetById<StockTransactionQueue>(queueId).ProcessedQuantity);
        }

        [Fact]
        public void NewStockFromTheToolbarIsSavedOnceInTheWorkingDepartment()
        {
            // The name is unique, so the Single below finds only the stock this test created.
            string name = "Sklad Bar " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = LoggedIn())
            {
                // The same ModuleRef is shown twice, as when the menu entry is clicked again while
                // the module is open.
                var stocks = new ModuleRef(new POS.DataService.Model.Module { Name = "Sklady" }, typeof(StockCategoryModule));
                form.ShowModule(stocks);
                form.ShowModule(stocks);
                // The dialog asks for the new stock's name; cmdOK_Click is invoked directly after
                // the name is typed.
                WithDialog<InputForm>(f => { Field<RadTextBox>(f, "txtValue").Text = name; Call(f, "cmdOK_Click", null, EventArgs.Empty); },
                    () => Toolbar(form)["NewStock"].PerformClick());

                // A single handler on the grid's RowsChanged event shows that opening the module
                // twice did not subscribe it twice.
                Assert.Single(Field<MulticastDelegate>(Field<RadGridView>(form.CurrentModule, "grdStock"), "RowsChanged").GetInvocationList());
            }
            using (var db = new StockRepository())
                Assert.Equal(1, db.GetList<Stock>("Name = @name", new { name }).Single().Department_FK);
        }

        [Fact]
        public void RecorderThatDoesNotAnswerIsListedAndReportedWithoutChannels()
        {
            int deviceId;
            string name = "Kasa " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The recorder's address is the local machine, where the test expects no recorder to
            // answer.
            using (var db = new SystemRepository())
                deviceId = db.ExecuteScalar<int>("INSERT INTO DahuaDevice (Name, Ip, Port, UserName, Password) VALUES (@name, '127.0.0.1', 37777, 'admin', 'admin') RETURNING pkID", new { name });
            using (var form = LoggedIn())
            {
                // The OK answers any box shown while the module tries to reach the recorder, both
                // on opening and on choosing it.
                using (new Answer(DialogResult.OK))
                {
                    form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Kamery" }, typeof(DahuaModule)));
                    Choose(form, deviceId);
                }

                var lists = Toolbar(form).OfType<CommandBarDropDownList>().ToList();
                // The chosen recorder stays selected in the first drop-down, shown under its name.
                Assert.Equal(deviceId, Id(lists[0].SelectedItem.DataBoundItem));
                Assert.Equal(name, lists[0].SelectedItem.Text);
                // The second drop-down, holding the recorder's channels, stays empty because the
                // recorder never answered.
                Assert.Empty(lists[1].Items);

                // A second recorder, named in its dialog, is listed under its name too.
                Timer boxes = null;
                // The dialog's own boxes are closed by a timer started inside the answer, just
                // before OK, so the dialog can finish saving.
                WithDialog<DahuaDeviceForm>(dialog =>
                {
                    Field<RadTextBox>(dialog, "txtName").Text = name + " sklad";
                    Field<RadTextBox>(dialog, "txtIp").Text = "127.0.0.2";
                    boxes = CloseBoxes();
                    ClickOK(dialog);
                }, () => Toolbar(form)["NewDevice"].PerformClick());
                // Disposing the timer stops it, so it does not close boxes in later steps.
                boxes.Dispose();
                // The first drop-down's data source now includes the second recorder under the
                // name typed in the dialog.
                Assert.Contains((IEnumerable<DahuaDevice>)lists[0].DataSource, d => d.Name == name + " sklad");
            }
        }

        [Fact]
        public void CameraButtonOfABillAsksTheRecordersForTheBillsTimeAndSaysWhenNoneAnswers()
        {
            // The bill's till and Closed time are what the camera button works from.
            POSBill bill = NewBill(BillState.Open);
            using (var db = new SystemRepository())
                db.Execute("INSERT INTO DahuaDevice (Name, Ip, Port, UserName, Password) VALUES ('Pokladna', '127.0.0.1', 37777, 'admin', 'x')");
            var boxes = new List<string>();
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Účtenky" }, typeof(POSBillModule)));
                Choose(form, bill.POSConfig_FK);
                // The current row is the bill whose time the recorders are asked for.
                form.CurrentModule.ExcelExportGrid.Rows.Single(r => Id(r.DataBoundItem) == bill.pkID).IsCurrent = true;

                // The timer closes each box and keeps its text, so the click can return while the
                // program reports the failed recorders.
                using (CloseBoxes(boxes))
                    Toolbar(form)["DahuaPlayback"].PerformClick();
            }
            // Closed was set to now when the bill was made, so the window is built from that time.
            DateTime time = bill.Closed.Value;
            // The window runs from one minute before to one minute after the closing time,
            // formatted with the current culture; for a bill closed at 12:00 it runs from 11:59 to
            // 12:01, followed by the failed login to the stored address and port.
            Assert.Contains(boxes, b => b.Contains(string.Format("Záznam {0} - {1}: Login to 127.0.0.1:37777 failed", time.AddMinutes(-1), time.AddMinutes(1))));
        }

        [Fact]
        public void StockItemFormOpensFromTheStockModuleWithoutAnError()
        {
            using (var form = LoggedIn())
            {
                // StockContentModule is opened without choosing a stock, as the user sees it
                // first.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Sklad" }, typeof(StockContentModule)));
                // The dialog is cancelled as soon as it is open; the test passes only if opening
                // it sent no exception to the thread handler.
                Assert.Empty(Errors(() => WithDialog<StockItemForm>(f => f.DialogResult = DialogResult.Cancel, () => Toolbar(form)["NewStockItem"].PerformClick())));
            }
        }

        [Fact]
        public void BarcodesAndLabelsOfTwoItemsArePrintedFromTheirPreview()
        {
            int stockId;
            var items = new List<StockItem>();
            using (var db = new StockRepository())
            {
                // A new stock holding only the two new items, so the module shows just these two.
                stockId = TestData.NewStock(db);
                for (int i = 0; i < 2; i++)
                    items.Add(TestData.NewStockItem(db, "L" + Guid.NewGuid().ToString("N").Substring(0, 8)));
                // ANY with the id array moves both items into the new stock in one statement.
                db.Execute("UPDATE StockItem SET Stock_FK = @stockId WHERE pkID = ANY(@ids)", new { stockId, ids = items.Select(i => i.pkID).ToArray() });
            }
            // Four documents are printed in all: barcodes and labels from the toolbar, then labels
            // and barcodes from the multi-select form.
            int previews = 0, before = Jobs("LabelPrinter");
            Action<PrintPreviewDialog2> print = preview =>
            {
                // Counts each preview opened, so the final assert proves every print path reached
                // its own preview.
                previews++;
                // the pane paints the preview the user sees, then Print, the LabelPrinter and OK in the print dialog
                var pane = preview.PrintPreviewControl;
                // The pane is painted into an offscreen bitmap, as when the preview is on screen.
                using (var g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(pane.Width, pane.Height)))
                    Call(pane, "OnPaint", new PaintEventArgs(g, pane.ClientRectangle));
                // The preview has a single ToolBar; its first button is clicked through
                // OnButtonClick, which opens the print dialog.
                var toolbar = preview.Controls.OfType<ToolBar>().Single();
                WithDialog<Form>(dialog =>
                {
                    Find<ComboBox>(dialog).Single().SelectedItem = "LabelPrinter";
                    ((Button)dialog.AcceptButton).PerformClick();
                }, () => Call(toolbar, "OnButtonClick", new ToolBarButtonClickEventArgs(toolbar.Buttons[0])));
                // Cancelling the preview closes it after printing, so the command that opened it
                // can return.
                preview.DialogResult = DialogResult.Cancel;
            };
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Sklad" }, typeof(StockContentModule)));
                // The stock is chosen so both items are listed.
                Choose(form, stockId);
                Assert.Empty(Errors(() =>
                {
                    // The inner WithDialog answers the barcode form with OK, which opens the
                    // preview that the outer one prints; the nesting matches the order the dialogs
                    // open.
                    WithDialog(print, () => WithDialog<BarCodePrintForm>(f => f.DialogResult = DialogResult.OK, () => Toolbar(form)["PrintBarCodes"].PerformClick()));
                    // Labels follow the same path: the label form is answered with OK, then its
                    // preview is printed.
                    WithDialog(print, () => WithDialog<LabelPrintForm>(f => f.DialogResult = DialogResult.OK, () => Toolbar(form)["PrintLabels"].PerformClick()));
                    WithDialog<LabelPrintMultiSelectForm>(multi =>
                    {
                        // Both items are added to the multi-select form through the handler its
                        // item search raises.
                        foreach (var item in items)
                            Call(multi, "_searchForm_OnStockItemInserting", item, null, 1M, null, 21M, null);
                        WithDialog(print, () => WithDialog<LabelPrintForm>(f => f.DialogResult = DialogResult.OK, () => Call(multi, "cmdPrintLabels_Click", null, EventArgs.Empty)));
                        WithDialog(print, () => WithDialog<BarCodePrintForm>(f => f.DialogResult = DialogResult.OK, () => Call(multi, "cmdBarCodePrint_Click", null, EventArgs.Empty)));
                        // Cancelling the multi-select form lets the PrintLabels2 click return.
                        multi.DialogResult = DialogResult.Cancel;
                    }, () => Toolbar(form)["PrintLabels2"].PerformClick());
                }));
            }
            // Four previews: two from the toolbar and two from the multi-select form.
            Assert.Equal(4, previews);
            // Each preview's Print sent one job to the LabelPrinter queue.
            Assert.Equal(before + 4, Jobs("LabelPrinter"));
        }

        [Fact]
        public void ReadRightTickedForAChosenUserIsSavedAtOnce()
        {
            int userId;
            // The new user shares the contact of user 1, so it needs no contact of its own.
            using (var db = new SystemRepository())
                userId = db.ExecuteScalar<int>("INSERT INTO \"user\" (LoginName, Contact_FK) VALUES (@name, (SELECT Contact_FK FROM \"user\" WHERE pkID = 1)) RETURNING pkID", new { name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8) });
            using (var form = LoggedIn())
            {
                // The module lists users and shows the chosen user's rights per module in the
                // grid.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Uživatelé" }, typeof(UserAccessModule)));
                var users = Field<ListView>(form.CurrentModule, "listView1");
                // Reading Handle creates the list's handle, so selecting an item raises the change
                // the module listens to.
                Assert.NotEqual(IntPtr.Zero, users.Handle);
                // Users are matched through the pkID of the object stored in each item's Tag.
                users.Items.Cast<ListViewItem>().Single(i => Id(i.Tag) == userId).Selected = true;

                // The first module row of the chosen user.
                var row = Field<DataGridView>(form.CurrentModule, "dataGridView1").Rows[0];
                // Ticking the cell must save the right at once, with no save button.
                row.Cells["ReadAccess"].Value = true;

                using (var db = new SystemRepository())
                    Assert.Equal((short)1, db.ExecuteScalar<short>("SELECT AccessRights FROM ModuleUser WHERE Module_FK = @ModuleId AND User_FK = @UserId", (ModuleUserView)row.DataBoundItem));
            }
        }

        [Fact]
        public void ModulesViewListsTheUsersOfTheFirstModuleByName()
        {
            using (var form = LoggedIn())
            {
                // The module opens in its users view.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Uživatelé" }, typeof(UserAccessModule)));
                // The list's handle is created first, as in the previous test.
                Assert.NotEqual(IntPtr.Zero, Field<ListView>(form.CurrentModule, "listView1").Handle);
                // The user clicks the button once to switch to the modules and their users.
                Find<ToolStrip>(form).Select(s => s.Items["UsersOrModule"]).Single(i => i != null).PerformClick();
                // The toolbar's toggle shows the modules view is on after the click.
                Assert.Equal(CheckState.Checked, ((CommandBarToggleButton)Toolbar(form)["UsersOrModule"]).CheckState);

                // The grid now holds the first module's users; it must not be empty, or the All
                // below would pass on nothing.
                var rows = Field<DataGridView>(form.CurrentModule, "dataGridView1").Rows.Cast<DataGridViewRow>().ToList();
                Assert.NotEmpty(rows);
                // Every row shows the user's name from its bound item in the first column.
                Assert.All(rows, r => Assert.Equal(Convert.ToString(((ModuleUserView)r.DataBoundItem).UserName), Convert.ToString(r.Cells[0].Value)));
            }
        }

        [Fact]
        public void TaxPickedFromThePriceChangeListIsSetOnTheShownItems()
        {
            // The unique name is used for the filter below, so the price change reaches only this
            // item.
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id;
            using (var db = new StockRepository())
                id = TestData.NewStockItem(db, name).pkID;
            using (var form = LoggedIn())
            {
                // The module name here is only a label; the module type decides what opens.
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = name }, typeof(StockContentModule)));
                // Filtering the grid to the new item's name makes it the only shown item, and the
                // price change applies to the shown items.
                Field<RadGridView>(form.CurrentModule, "grdStockContent").FilterDescriptors.Add(
                    new Telerik.WinControls.Data.FilterDescriptor("Name", Telerik.WinControls.Data.FilterOperator.Contains, name));
                WithDialog<PriceChangeForm>(dialog =>
                {
                    // Tax change is chosen instead of a price change.
                    Field<RadRadioButton>(dialog, "rbChangeTax").IsChecked = true;
                    var taxes = Field<RadDropDownList>(dialog, "cboTax");
                    var listed = taxes.Items;
                    // The index of the single listed tax with a value of 12 is selected.
                    taxes.SelectedIndex = listed.IndexOf(listed.Single(i => ((Tax)i.DataBoundItem).Value == 12M));
                    ClickOK(dialog);
                    // The result is set so the dialog closes after the OK handler runs.
                    dialog.DialogResult = DialogResult.OK;
                }, () => Toolbar(form)["ChangePrices"].PerformClick());
            }
            // The item's VatRate_FK now points to a tax of value 12.
            using (var db = new StockRepository())
                Assert.Equal(12M, db.ExecuteScalar<decimal>("SELECT t.Value FROM StockItem i JOIN Tax t ON t.pkID = i.VatRate_FK WHERE i.pkID = @id", new { id }));
        }

        [Theory]
        [InlineData(typeof(StockContentModule), "Delete", "StockItem", "SELECT @item")]
        [InlineData(typeof(InventoryCheckModule), "Delete", "InventoryCheck", "INSERT INTO InventoryCheck (DocNo, CheckDate, Stock_FK) VALUES (@name, @now, 1) RETURNING pkID")]
        [InlineData(typeof(DiscountModule), "DeleteDiscount", "DiscountDefinition", "INSERT INTO DiscountDefinition (Name) VALUES (@name) RETURNING pkID")]
        [InlineData(typeof(ComplaintModule), "DeleteContact", "Complaint", "INSERT INTO Complaint (CustomComplaintNo, ComplaintDate, ComplaintState) VALUES (@name, @now, 1) RETURNING pkID")]
        [InlineData(typeof(IssuedInvoiceModule), "DeleteItem", "Invoice", "INSERT INTO Invoice (InvoiceNo, InvoiceType, InvoiceDate, Department_FK) VALUES (@name, 1, @now, 1) RETURNING pkID")]
        [InlineData(typeof(IssuedOrderModule), "DeleteOrder", "\"order\"", "INSERT INTO \"order\" (CustomOrderNo, OrderDate, OrderState, orderType, Stock_FK) VALUES (@name, @now, 1, 1, 1) RETURNING pkID")]
        [InlineData(typeof(ProductionModule), "DeleteProduction", "Production", "INSERT INTO Production (DocNo, DocDate, Stock_FK) VALUES (@name, @now, 1) RETURNING pkID")]
        public void RowDeletedFromTheToolbarLeavesTheModule(Type moduleType, string button, string table, string insert)
        {
            // A unique name, so the row can be found and no other row is deleted.
            string name = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id;
            using (var db = new StockRepository())
                id = db.ExecuteScalar<int>(insert, new { name, now = DateTime.Now, item = TestData.NewStockItem(db, name).pkID });
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = name }, moduleType));
                // The first grid holding the row, since some modules show more than one grid.
                var grid = Grids(form.CurrentModule).First(g => g.Rows.Any(r => Id(r.DataBoundItem) == id));
                // The current row is the one the toolbar's delete acts on.
                grid.Rows.Single(r => Id(r.DataBoundItem) == id).IsCurrent = true;

                // Delete? Yes; anything asked after it (an EET cancellation): No.
                using (new Answer(DialogResult.Yes, DialogResult.No))
                    Toolbar(form)[button].PerformClick();

                // After deletion the row is gone from every grid of the module.
                Assert.DoesNotContain(Shown(form.CurrentModule), o => Id(o) == id);
            }
            // The row stays in the table with Deleted set, and the module no longer shows it.
            using (var db = new StockRepository())
                Assert.True(db.ExecuteScalar<bool>("SELECT Deleted FROM " + table + " WHERE pkID = @id", new { id }));
        }

        [Fact]
        public void ProductionByTheDaysOrdersIsCreatedOnceAndTheWizardCloses()
        {
            // The unique name is the number of the seeded order.
            string name = "V" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The production date is 500 days ahead, and the seeded order is placed at 06:00 that
            // day.
            DateTime day = DateTime.Today.AddDays(500);
            int itemId;
            using (var db = new StockRepository())
            {
                itemId = TestData.NewStockItem(db, name).pkID;
                // The item is marked as a product with ProductQuantity 1, so it can be produced
                // from the order.
                db.Execute("UPDATE StockItem SET IsProduct = true, ProductQuantity = 1 WHERE pkID = @itemId", new { itemId });
                int orderId = db.ExecuteScalar<int>("INSERT INTO \"order\" (CustomOrderNo, OrderDate, OrderState, orderType, Stock_FK) VALUES (@name, @day, 1, @type, 1) RETURNING pkID",
                    new { name, day = day.AddHours(6), type = (int)OrderType.CustomerOrder });
                // The order asks for 4 pieces of the item.
                db.Execute("INSERT INTO OrderItem (Order_FK, StockItem_FK, Quantity, UnitPrice, VatRate) VALUES (@orderId, @itemId, 4, 30, 21)", new { orderId, itemId });
            }
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Výroba" }, typeof(ProductionModule)));
                WithDialog<ProductionCreateByOrderForm>(f =>
                {
                    // The wizard is given the order's day.
                    Field<RadDateTimePicker>(f, "dtpProdDate").Value = day;
                    Field<RadButton>(f, "cmdNext1").PerformClick();
                    // The summary page is selected directly before OK, which saves the production.
                    Field<RadPageView>(f, "pgWizard").SelectedPage = Field<RadPageViewPage>(f, "pagePlanSummary");
                    Field<RadButton>(f, "cmdOK").PerformClick();
                    // The wizard closes only after OK sets its result.
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }, () => Toolbar(form)["NewOrderProduction"].PerformClick());
            }
            // A sum of 4 over all production items of this item shows the production was created
            // once; twice would give 8.
            using (var db = new StockRepository())
                Assert.Equal(4M, db.ExecuteScalar<decimal>("SELECT sum(Quantity) FROM ProductionItem WHERE StockItem_FK = @itemId", new { itemId }));
        }

        [Fact]
        public void ClonedProductionIsSavedAsANewProductionWithTheSameItemsBesideTheOriginal()
        {
            int stockId, id;
            using (var db = new StockRepository())
            {
                // A new stock, so the module shows only productions of that stock.
                stockId = TestData.NewStock(db);
                // The original production has plan number 2 and two items, of 3 and 5 pieces.
                id = db.ExecuteScalar<int>("INSERT INTO Production (DocNo, DocDate, Stock_FK, PlanNo) VALUES ('V1', @now, @stockId, 2) RETURNING pkID", new { now = DateTime.Now, stockId });
                foreach (var quantity in new[] { 3M, 5M })
                    db.Execute("INSERT INTO ProductionItem (Production_FK, StockItem_FK, Quantity, UnitPrice, VatRate) VALUES (@id, @itemId, @quantity, 10, 21)",
                        new { id, itemId = TestData.NewStockItem(db, "C" + Guid.NewGuid().ToString("N").Substring(0, 8)).pkID, quantity });
            }
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Výroba" }, typeof(ProductionModule)));
                Choose(form, stockId);
                // Single proves the module has one grid; the original production is made current
                // to be cloned.
                Grids(form.CurrentModule).Single().Rows.Single(r => Id(r.DataBoundItem) == id).IsCurrent = true;

                // Any message box shown on OK is recorded and answered Yes.
                var questions = new List<string>();
                WithDialog<ProductionForm>(f =>
                {
                    // The note is typed on its page and written back through the bindings before
                    // saving.
                    Enter<RadTextBox>(f, "txtNote", c => c.Text = "kopie");
                    WithDialog<Form>(box => { questions.Add(Message(box)); box.DialogResult = DialogResult.Yes; }, () => Field<RadButton>(f, "cmdOK").PerformClick());
                }, () => Toolbar(form)["CloneProduction"].PerformClick());

                // No question was asked on saving the clone.
                Assert.Empty(questions);

                var shown = Shown(form.CurrentModule).OfType<Production>().ToList();
                // The stock now shows two productions: the original and the clone.
                Assert.Equal(2, shown.Count);
                Assert.Contains(shown, p => p.pkID == id);
                using (var prodService = ServiceLocator.Current.GetInstance<IProductionService>())
                {
                    // Both productions are read back through the service with their items.
                    var original = prodService.GetProduction(id);
                    var copy = prodService.GetProduction(shown.Single(p => p.pkID != id).pkID);
                    // The clone keeps the stock and plan number of the original and has the note
                    // typed in the form.
                    Assert.Equal(new object[] { stockId, 2, "kopie" }, new object[] { copy.Stock_FK, copy.PlanNo, copy.Note });
                    // Items are compared in order by stock item and quantity, so the clone has the
                    // same 3 and 5 pieces of the same items.
                    Assert.Equal(original.ProductionItem.Select(i => new { i.StockItem_FK, i.Quantity }), copy.ProductionItem.Select(i => new { i.StockItem_FK, i.Quantity }));
                }
            }
        }
    }
}
