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
        public ModuleTests()
        {
            Bootstrapper.ConfigureUnityContainer();
        }

        private static MainForm LoggedIn()
        {
            var form = new MainForm();
            Assert.True(form.LogIn("admin", "admin"));
            return form;
        }

        /// <summary>The items and cell values of the rows every grid of the control and its children shows.</summary>
        private static IEnumerable<object> Shown(Control control)
        {
            var grid = control as RadGridView;
            return control.Controls.Cast<Control>().SelectMany(Shown).Concat(grid == null ? Enumerable.Empty<object>() :
                grid.Rows.SelectMany(r => Enumerable.Range(0, r.Cells.Count).Select(i => r.Cells[i].Value).Concat(new[] { r.DataBoundItem })));
        }

        /// <summary>The items the shown module put into MainForm's command bar.</summary>
        private static RadCommandBarBaseItemCollection Toolbar(MainForm form)
        {
            return form.Controls.OfType<RadCommandBar>().Single().Rows[0].Strips[1].Items;
        }

        /// <summary>Answers the message boxes the program waits in, in turn, with the given results (the last one again for more boxes).</summary>
        private sealed class Answer : IDisposable
        {
            private readonly EventHandler _idle;

            public Answer(params DialogResult[] results)
            {
                var answers = new Queue<DialogResult>(results);
                _idle = (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                        box.DialogResult = answers.Count > 1 ? answers.Dequeue() : answers.Peek();
                };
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
            Toolbar(form).OfType<CommandBarDropDownList>().First(d => d.DataSource is System.Collections.IEnumerable
                && ((System.Collections.IEnumerable)d.DataSource).Cast<object>().Any(i => Id(i) == id)).SelectedValue = id;
        }

        /// <summary>A new till with a (printable) bill of today in a shift of today.</summary>
        private static POSBill NewBill(int state)
        {
            using (var db = new POSRepository())
            {
                var till = db.Insert(new POSConfig { Name = "Pokladna " + Guid.NewGuid().ToString("N").Substring(0, 6), StockItemSource_FK = 1, BillFont = "DejaVu Sans", BillFontSizeRatio = 1 });
                var shift = db.Insert(new POSShift { Pos_FK = till.pkID, Created = DateTime.Now, ShiftBegin = DateTime.Now, ShiftEnd = DateTime.Now, ModifiedBy_FK = 1 });
                var item = TestData.NewStockItem(db, "Pivo " + till.pkID);
                var bill = db.Insert(new POSBill { POSConfig_FK = till.pkID, POSShift_FK = shift.pkID, State = state, PaymentType = 1,
                    BillAmount = 100, BillNo = "U" + till.pkID, Created = DateTime.Now, Closed = DateTime.Now, ExchangeRate = 1,
                    Currency_FK = 1, PaidAmount = 100, ReturnedAmount = 0 });
                db.Insert(new POSBillItem { POSBill_FK = bill.pkID, StockItem_FK = item.pkID, ShortName = "Pivo", Quantity = 2, SaleVat = 21,
                    UnitPriceWithVat = 50, TotalPriceWithCaseAndVatAndDiscount = 100, TotalPriceWithCaseAndVat = 100 });
                return bill;
            }
        }

        private static IEnumerable<RadGridView> Grids(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(Grids).Concat(control is RadGridView ? new[] { (RadGridView)control } : new RadGridView[0]);
        }

        private static int Id(object item)
        {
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
            string name = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id;
            using (var db = new StockRepository())
                id = db.ExecuteScalar<int>(insert, new { name, now = DateTime.Now, item = TestData.NewStockItem(db, name).pkID });

            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = name }, typeof(UserAccessModule)));
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = name }, moduleType));

                Assert.IsType(moduleType, form.CurrentModule);
                Assert.Contains(Shown(form.CurrentModule), o => Id(o) == id || name.Equals(o));
            }
        }

        [Fact]
        public void OpenBillsOfTheChosenTillAreListed()
        {
            POSBill bill = NewBill(BillState.Open);
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Účtenky" }, typeof(POSBillModule)));
                Choose(form, bill.POSConfig_FK);

                Assert.Equal(new[] { bill.pkID }, Shown(form.CurrentModule).OfType<POSBill>().Select(b => b.pkID));
            }
        }

        [Fact]
        public void ShiftOfTheChosenTillIsPreviewedWithItsCash()
        {
            POSBill bill = NewBill(BillState.Closed);
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Směny" }, typeof(POSShiftModule)));
                Choose(form, bill.POSConfig_FK);

                var print = Field<ShiftReportPrint>(form.CurrentModule, "shiftPrint");
                Assert.Equal(bill.POSShift_FK, print.Shift.pkID);
                Assert.Equal(100M, print.ShiftCash.Single(c => c.PrintBold).Amount);
            }
        }

        /// <summary>The jobs the CUPS queue has taken so far (stubs/printers/start.sh).</summary>
        private static int Jobs(string queue)
        {
            using (var lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o " + queue) { UseShellExecute = false, RedirectStandardOutput = true }))
                return lpstat.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        [Theory]
        [InlineData(typeof(POSBillModule), "billPreview")]
        [InlineData(typeof(POSShiftModule), "shiftPreview")]
        public void PrintAfterThePreviewReachesThePrinter(Type moduleType, string preview)
        {
            POSBill bill = NewBill(BillState.Open);
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Tisk" }, moduleType));
                Choose(form, bill.POSConfig_FK);
                var pane = Field<PrintPreviewControl>(form.CurrentModule, preview);
                // the pane paints its preview, as it does when the user sees the module
                using (var g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(pane.Width, pane.Height)))
                    Call(pane, "OnPaint", new PaintEventArgs(g, pane.ClientRectangle));
                string queue = pane.Document.PrinterSettings.PrinterName;
                int before = Jobs(queue);

                Toolbar(form)["Print"].PerformClick();

                Assert.Equal(before + 1, Jobs(queue));
            }
        }

        [Fact]
        public void InvoiceMailedGoesToTheMailProgramWithItsPdf()
        {
            string mails = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pos-mail-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("POS_MAIL_OUT", mails);   // where stubs/mail-client keeps what it is given
            Invoice invoice;
            using (var db = new StockRepository())
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            {
                int contactId = db.ExecuteScalar<int>("INSERT INTO Contact (CompanyName, Category, Email1) VALUES ('Odběratel s e-mailem', 1, 'odberatel@example.cz') RETURNING pkID");
                invoice = new Invoice { InvoiceType = (int)InvoiceType.Issued, Contact_FK = contactId, Department_FK = 1, InvoiceDate = DateTime.Today, DueDate = DateTime.Today.AddDays(14) };
                invoice.InvoiceItem.Add(new InvoiceItem { ItemText = "Oprava", Quantity = 1M, UnitPrice = 100M, VatRate = 21M });
                invoice = stockService.SaveInvoice(invoice);
            }
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Vydané faktury" }, typeof(IssuedInvoiceModule)));
                Field<RadGridView>(form.CurrentModule, "grdInvoice").Rows.Single(r => Id(r.DataBoundItem) == invoice.pkID).IsCurrent = true;

                Toolbar(form)["SendByMail"].PerformClick();
            }

            for (int i = 0; i < 100 && !(System.IO.Directory.Exists(mails) && System.IO.Directory.GetFiles(mails).Length > 0); i++)
                System.Threading.Thread.Sleep(100);
            string mail = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(mails, "*.eml").Single());
            Assert.Contains("To: odberatel@example.cz", mail);
            Assert.Contains("Subject: =?utf-8?B?" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Faktura " + invoice.InvoiceNo)) + "?=", mail);
            Assert.Matches("filename=\"Invoice_[0-9]+\\.pdf\"", mail);
            Assert.Contains("\nJVBERi0", mail);   // the attachment begins %PDF-
        }

        [Fact]
        public void PubMenuCalendarShowsASavedMenu()
        {
            PubMenu menu;
            using (var pubService = ServiceLocator.Current.GetInstance<IPUBService>())
                menu = pubService.SavePUBMenu(new PubMenu { Title = "Polední menu", DateFrom = DateTime.Today.AddHours(11), DateTo = DateTime.Today.AddHours(14) });

            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Jídelní lístek" }, typeof(PubMenuModule)));

                var shown = Field<RadScheduler>(form.CurrentModule, "schMenu").Appointments.OfType<PubMenuScheduleItem>().Single(a => a.Menu.pkID == menu.pkID);
                Assert.Equal("Polední menu", shown.Summary);
                Assert.Equal(TimeSpan.FromHours(3), shown.Duration);
            }
        }

        [Fact]
        public void ReceiptIsCreatedFromTheSelectedTransferAndTheTransferLeavesTheList()
        {
            int transferId;
            using (var db = new StockRepository())
            {
                var item = TestData.NewStockItem(db, "T" + Guid.NewGuid().ToString("N").Substring(0, 8));
                transferId = db.ExecuteScalar<int>("INSERT INTO StockDocument (DocNo, DocType, Stock_FK, DestinationStock_FK, DocDate) VALUES ('P1', 3, @stockId, 1, @now) RETURNING pkID",
                    new { stockId = TestData.NewStock(db), now = DateTime.Now });
                db.Execute("INSERT INTO StockTransaction (StockDocument_FK, StockItem_FK, Quantity, UnitPrice) VALUES (@transferId, @itemId, 4, 10)", new { transferId, itemId = item.pkID });
            }
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Nepotvrzené převodky" }, typeof(NonConfirmedTransferModule)));
                form.CurrentModule.ExcelExportGrid.Rows.Single(r => Id(r.DataBoundItem) == transferId).IsCurrent = true;

                using (new Answer(DialogResult.Yes))
                    Toolbar(form)["CreateReceiprFromRelease"].PerformClick();

                Assert.DoesNotContain(Shown(form.CurrentModule), o => Id(o) == transferId);
            }
            using (var db = new StockRepository())
                Assert.Equal(4M, db.ExecuteScalar<decimal>("SELECT t.Quantity FROM StockDocument d JOIN StockTransaction t ON t.StockDocument_FK = d.pkID " +
                    "WHERE d.pkID = (SELECT TransferReceipt_FK FROM StockDocument WHERE pkID = @transferId) AND d.DocType = 1 AND d.Stock_FK = 1", new { transferId }));
        }

        [Fact]
        public void ShownQueueRowsAreReleasedAsFarAsTheStockHasTheItem()
        {
            int queueId;
            using (var db = new StockRepository())
            {
                var item = TestData.NewStockItem(db, "Q" + Guid.NewGuid().ToString("N").Substring(0, 8));
                db.Execute("UPDATE StockItem SET Quantity = 2 WHERE pkID = @pkID", new { item.pkID });
                queueId = db.ExecuteScalar<int>("INSERT INTO StockTransactionQueue (Stock_FK, StockItem_FK, QuantityToProcess, Date) VALUES (1, @itemId, 3, @now) RETURNING pkID",
                    new { itemId = item.pkID, now = DateTime.Now });
            }
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Fronta skladových pohybů" }, typeof(StockTransactionQueueModule)));

                // Process? Yes; the whole queue (Yes) or the shown rows (No)? No.
                using (new Answer(DialogResult.Yes, DialogResult.No))
                    Toolbar(form)["ProcessQueue"].PerformClick();
            }
            using (var db = new StockRepository())
                Assert.Equal(2M, db.GetById<StockTransactionQueue>(queueId).ProcessedQuantity);
        }

        [Fact]
        public void RecorderThatDoesNotAnswerIsListedAndReportedWithoutChannels()
        {
            int deviceId;
            using (var db = new SystemRepository())
                deviceId = db.ExecuteScalar<int>("INSERT INTO DahuaDevice (Ip, Port, UserName, Password) VALUES ('127.0.0.1', 37777, 'admin', 'admin') RETURNING pkID");
            using (var form = LoggedIn())
            {
                using (new Answer(DialogResult.OK))
                {
                    form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Kamery" }, typeof(DahuaModule)));
                    Choose(form, deviceId);
                }

                var lists = Toolbar(form).OfType<CommandBarDropDownList>().ToList();
                Assert.Equal(deviceId, Id(lists[0].SelectedItem.DataBoundItem));
                Assert.Empty(lists[1].Items);
            }
        }

        [Fact]
        public void ReadRightTickedForAChosenUserIsSavedAtOnce()
        {
            int userId;
            using (var db = new SystemRepository())
                userId = db.ExecuteScalar<int>("INSERT INTO \"user\" (LoginName, Contact_FK) VALUES (@name, (SELECT Contact_FK FROM \"user\" WHERE pkID = 1)) RETURNING pkID", new { name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8) });
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Uživatelé" }, typeof(UserAccessModule)));
                var users = Field<ListView>(form.CurrentModule, "listView1");
                Assert.NotEqual(IntPtr.Zero, users.Handle);
                users.Items.Cast<ListViewItem>().Single(i => Id(i.Tag) == userId).Selected = true;

                var row = Field<DataGridView>(form.CurrentModule, "dataGridView1").Rows[0];
                row.Cells["ReadAccess"].Value = true;

                using (var db = new SystemRepository())
                    Assert.Equal((short)1, db.ExecuteScalar<short>("SELECT AccessRights FROM ModuleUser WHERE Module_FK = @ModuleId AND User_FK = @UserId", (ModuleUserView)row.DataBoundItem));
            }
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
            string name = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id;
            using (var db = new StockRepository())
                id = db.ExecuteScalar<int>(insert, new { name, now = DateTime.Now, item = TestData.NewStockItem(db, name).pkID });
            using (var form = LoggedIn())
            {
                form.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = name }, moduleType));
                var grid = Grids(form.CurrentModule).First(g => g.Rows.Any(r => Id(r.DataBoundItem) == id));
                grid.Rows.Single(r => Id(r.DataBoundItem) == id).IsCurrent = true;

                // Delete? Yes; anything asked after it (an EET cancellation): No.
                using (new Answer(DialogResult.Yes, DialogResult.No))
                    Toolbar(form)[button].PerformClick();

                Assert.DoesNotContain(Shown(form.CurrentModule), o => Id(o) == id);
            }
            using (var db = new StockRepository())
                Assert.True(db.ExecuteScalar<bool>("SELECT Deleted FROM " + table + " WHERE pkID = @id", new { id }));
        }
    }
}
