/*
 * Drives the program's edit forms the way a user would, against the services Bootstrapper
 * registers and a session logged in as admin. Each test makes its own data with unique names,
 * opens a form, calls its private handlers by name through FormDriver's Call, reads controls
 * through Field, and answers or collects any message boxes and dialogs with CloseBoxes, AnswerYes
 * and WithDialog. It then checks both the form's DialogResult and what the stock service reads
 * back, such as quantities, totals and foreign keys. NewItem, Receive, NewProduct and NewInvoice
 * build the starting state, and ClickOK stands for pressing the form's OK button.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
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
    /// The edit forms of the stock, invoice, order, stocktaking and production modules, filled and confirmed as a user
    /// would, on the services Bootstrapper registers.
    /// </summary>
    [Collection("Expert")]
    public class EditFormTests : IDisposable
    {
        /// <summary>
        /// The stock that new items, orders and productions use unless a test makes its own stock.
        /// </summary>
        private const int StockId = 1;
        /// <summary>
        /// A fresh service comes with each test instance, because xUnit builds the class anew for
        /// every test, and Dispose releases it.
        /// </summary>
        private readonly IStockService _stockService;

        /// <summary>
        /// The container is configured before any ServiceLocator lookup, and the login sets
        /// DataServiceContext.Current.User before any form or service needs a user; the system
        /// service is disposed as soon as the login returns.
        /// </summary>
        public EditFormTests()
        {
            Bootstrapper.ConfigureUnityContainer();
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                DataServiceContext.Current.User = sysService.Login("admin", "admin");
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
        }

        /// <summary>
        /// xUnit calls this after each test, so one test's stock service does not carry over into
        /// the next.
        /// </summary>
        public void Dispose()
        {
            _stockService.Dispose();
        }

        /// <summary>Clicks OK as the button does: the form takes the button's result, then the handler runs.</summary>
        private static void ClickOK(Form form)
        {
            // The result is taken from cmdOK before the handler runs, so the handler starts from
            // the button's result. Tests of refused input then expect the form to read
            // DialogResult.None afterwards.
            form.DialogResult = Field<RadButton>(form, "cmdOK").DialogResult;
            // The handler gets a null sender and empty arguments, as the click tests need no more.
            Call(form, "cmdOK_Click", null, EventArgs.Empty);
        }

        /// <summary>An issued invoice of two of the item at 100 + 21 % VAT, made and saved in its form.</summary>
        private static int NewInvoice(StockItem item)
        {
            // Saves through the form, so numbering, totals and links come from the form's own code
            // and not from direct inserts.
            using (var form = new InvoiceForm(InvoiceType.IssuedInvoice))
            {
                form.Show();
                // The arguments are the item, a null second value, quantity 2, unit price 100, VAT
                // rate 21 and the item's unit. That gives 2 × 100 = 200 net, plus 42 VAT, for 242
                // in total.
                Call(form, "_searchForm_OnStockItemInserting", item, null, 2M, (decimal?)100M, 21M, item.StockUnit);
                ClickOK(form);
                // The form has saved the invoice on OK, so its key is known here, before the using
                // block disposes the form.
                return form.Invoice.pkID;
            }
        }

        /// <summary>
        /// Each item gets a new category with a GUID name, so tests that filter by category see
        /// only their own items.
        /// </summary>
        private StockItem NewItem(decimal salePriceWithVat = 121M, int stockId = StockId)
        {
            // Visible is set so the category can be offered in the forms' lists.
            var category = _stockService.SaveStockCategory(new StockCategory { Name = "Test " + Guid.NewGuid().ToString("N"), Stock_FK = stockId, Visible = true });
            var item = _stockService.NewStockItem(1);
            // Name and item number share the first 12 hex digits of a GUID, which keeps both
            // unique from run to run.
            item.Name = item.ItemNo = Guid.NewGuid().ToString("N").Substring(0, 12);
            item.Stock_FK = stockId;
            item.StockCategory_FK = category.pkID;
            item.StockUnit_FK = 1;
            // The default price is the level 1 price row that NewStockItem created.
            item.DefaultPrice = item.StockItemPrices.First(p => p.PriceLevel == 1);
            item.DefaultPrice.SalePriceWithVAT = salePriceWithVat;
            // The net price is the gross price without 21 % VAT: 121 / 1.21 = 100.
            item.DefaultPrice.SalePrice = salePriceWithVat / 1.21M;
            // The saved item is returned, so callers get its pkID and its saved relations.
            return _stockService.SaveStockItem(item);
        }

        /// <summary>
        /// Books a receipt of the given quantity at unit price 10, dated the day before today.
        /// Later quantity checks count from this stock, for example 5 received less 3 delivered
        /// leaves 2.
        /// </summary>
        private void Receive(StockItem item, decimal quantity)
        {
            var doc = new StockDocument { DocType = (int)StockDocumentType.Receipt, Stock_FK = item.Stock_FK, DocDate = DateTime.Today.AddDays(-1) };
            doc.StockTransaction.Add(new StockTransaction { StockItem_FK = item.pkID, Quantity = quantity, UnitPrice = 10M });
            _stockService.SaveStockDocument(doc);
        }

        /// <summary>A product kept in stock, made of two of the component each.</summary>
        private StockItem NewProduct(StockItem component)
        {
            // The product is a normal priced item (121 with VAT) flagged as a product, with a
            // recipe of one line.
            var product = NewItem();
            product.IsProduct = true;
            // Each product needs 2 of the component in the component's own unit, so making 3
            // products uses 6 components.
            product.StockProductItems.Add(new StockProductItem { StockItem_FK = component.pkID, Quantity = 2M, StockUnit_FK = component.StockUnit_FK });
            return _stockService.SaveStockItem(product);
        }

        [Fact]
        public void IssuedInvoiceWithItemsIsSavedWithItsTotals()
        {
            var item = NewItem();
            int invoiceId;
            using (var form = new InvoiceForm(InvoiceType.IssuedInvoice))
            {
                // Shown before any handler is called, as every test here does with its forms.
                form.Show();
                Call(form, "_searchForm_OnStockItemInserting", item, null, 2M, (decimal?)100M, 21M, item.StockUnit);
                // 2 × 100 plus 21 % VAT gives 242, shown in the current culture's currency format
                // because the expected text is formatted with "C".
                Assert.Equal(242M.ToString("C"), Field<RadTextBox>(Field<VatSummary>(form, "vatSummary1"), "txtGrandTotal").Text);
                var boxes = new System.Collections.Generic.List<string>();
                // CloseBoxes records the text of any message box. An empty list after OK means the
                // save raised no warning or error.
                using (CloseBoxes(boxes))
                    ClickOK(form);
                Assert.Empty(boxes);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                invoiceId = form.Invoice.pkID;
            }
            var invoice = _stockService.GetInvoice(invoiceId);
            // The invoice number begins with the current year followed by 1.
            Assert.StartsWith(DateTime.Today.Year + "1", invoice.InvoiceNo);
            Assert.Equal(242M, invoice.TotalAmountWithVat);
            Assert.Equal(item.pkID, invoice.InvoiceItem.Single().StockItem_FK);
        }

        [Fact]
        public void InvoiceOpenedFromItsModuleShowsTheSavedTotalInTheList()
        {
            var item = NewItem();
            int invoiceId = NewInvoice(item);
            // The invoice is opened from the issued-invoice module, so the module's grid shows its
            // total after the form closes.
            using (var main = new MainForm())
            {
                Assert.True(main.LogIn("admin", "admin"));
                main.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Faktury" }, typeof(IssuedInvoiceModule)));
                var grid = Field<RadGridView>(main.CurrentModule, "grdInvoice");
                // The grid row is picked by the key of its bound invoice, not by its position.
                grid.CurrentRow = grid.Rows.Single(r => ((Invoice)r.DataBoundItem).pkID == invoiceId);
                // The first lambda runs on the InvoiceForm that the second one opens.
                WithDialog<InvoiceForm>(form =>
                {
                    // One more line of 1 × 100 at 21 % adds 121, so 242 + 121 = 363 is expected in
                    // the grid.
                    Call(form, "_searchForm_OnStockItemInserting", item, null, 1M, (decimal?)100M, 21M, item.StockUnit);
                    ClickOK(form);
                }, () => Call(main.CurrentModule, "OpenItem_Click", null, EventArgs.Empty));

                // The module's row must show the saved total again without the test reloading the
                // grid.
                Assert.Equal(363M, grid.CurrentRow.Cells["TotalAmountWithVat"].Value);
            }
        }

        [Fact]
        public void MoneyS3ExportWritesTheVatSummaryWithADecimalPointAsItsItems()
        {
            // The invoice of 2 × 100 at 21 % gives a VAT base of 200 and VAT of 42.
            string invoiceNo = _stockService.GetInvoice(NewInvoice(NewItem())).InvoiceNo;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // The culture is saved so the finally block can restore it; otherwise later tests on
            // this thread would run in cs-CZ.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The program's culture, which it sets from its DefaultLanguage setting.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
            try
            {
                using (var main = new MainForm())
                {
                    Assert.True(main.LogIn("admin", "admin"));
                    main.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Faktury" }, typeof(IssuedInvoiceModule)));
                    // The filter leaves only this test's invoice in the grid, and the export holds
                    // exactly one summary, as Single below requires.
                    Field<RadGridView>(main.CurrentModule, "grdInvoice").FilterDescriptors.Add(
                        new Telerik.WinControls.Data.FilterDescriptor("InvoiceNo", Telerik.WinControls.Data.FilterOperator.IsEqualTo, invoiceNo));
                    // The dialog the export opens is a file dialog, and ChooseFile makes it save
                    // to the temporary path.
                    WithDialog<Form>(dialog => ChooseFile(dialog, file), () => Call(main.CurrentModule, "ExportToMoneyS3_Click", null, EventArgs.Empty));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // cs-CZ writes decimals with a comma, yet the export must write 200.00 and 42.00 with
            // a point.
            var summary = System.Xml.Linq.XDocument.Load(file).Descendants("SouhrnDPH").Single();
            Assert.Equal("200.00", summary.Element("Zaklad22").Value);
            Assert.Equal("42.00", summary.Element("DPH22").Value);
        }

        [Fact]
        public void InvoiceFormShowsTheNameAndAddressOfThePickedCustomer()
        {
            Contact customer;
            using (var accService = ServiceLocator.Current.GetInstance<IAccountService>())
                customer = accService.SaveContact(new Contact { CompanyName = "Odběratel " + Guid.NewGuid().ToString("N").Substring(0, 8),
                    Street = "Dlouhá 5", City = "Brno", Category = (int)ContactCategory.Customer });
            using (var form = new InvoiceForm(InvoiceType.IssuedInvoice))
            {
                form.Show();
                WithDialog<ContactSearchForm>(dialog =>
                {
                    // The dialog's BindingSource is moved to the customer's row, the way a click
                    // on that row would move it.
                    var found = Field<BindingSource>(dialog, "_data");
                    found.Position = found.List.Cast<Contact>().ToList().FindIndex(c => c.pkID == customer.pkID);
                    Call(dialog, "cmdOK_Click", null, EventArgs.Empty);
                    // The result is set after the handler so the dialog closes with OK, which the
                    // invoice form needs in order to take the contact.
                    dialog.DialogResult = DialogResult.OK;
                }, () => Call(form, "cmdSearchCustomer_Click", null, EventArgs.Empty));

                Assert.Equal(customer.CompanyName, Field<RadTextBox>(form, "txtCompanyName").Text);
                Assert.Equal("Dlouhá 5", Field<RadTextBox>(form, "txtStreet").Text);
                // The city appears as the text of the city drop-down, not as a selected item.
                Assert.Equal("Brno", Field<RadDropDownList>(form, "cboCity").Text);
            }
        }

        [Fact]
        public void DeliveryNoteReleasesItsItemsFromTheStock()
        {
            var item = NewItem();
            // 5 in stock, 3 delivered, so 2 should remain.
            Receive(item, 5M);
            using (var form = new InvoiceForm(InvoiceType.DeliveryNote))
            {
                form.Show();
                Call(form, "_searchForm_OnStockItemInserting", item, null, 3M, (decimal?)100M, 21M, item.StockUnit);
                var boxes = new System.Collections.Generic.List<string>();
                using (CloseBoxes(boxes))
                    ClickOK(form);
                Assert.Empty(boxes);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The delivery note is linked to the stock document it created for the release.
                Assert.NotNull(form.Invoice.StockDocument_FK);
            }
            Assert.Equal(2M, _stockService.GetStockItem(item.pkID).Quantity);
        }

        [Fact]
        public void DeliveryNoteOfAMissingProductHasItMadeWhenTheUserAgrees()
        {
            var component = NewItem();
            // 10 components are enough for the products the note needs, 2 × 2 = 4.
            Receive(component, 10M);
            var product = NewProduct(component);
            var texts = new System.Collections.Generic.List<string>();
            using (var form = new InvoiceForm(InvoiceType.DeliveryNote))
            {
                form.Show();
                Call(form, "_searchForm_OnStockItemInserting", product, null, 2M, (decimal?)100M, 21M, product.StockUnit);
                // The product is not in stock, so the form asks once whether to make it. AnswerYes
                // says yes and records the one question.
                using (AnswerYes(texts))
                    ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Single(texts);
            // The 2 products made are released at once, which leaves 0 products and 10 − 4 = 6
            // components.
            Assert.Equal(0M, _stockService.GetStockItem(product.pkID).Quantity);
            Assert.Equal(6M, _stockService.GetStockItem(component.pkID).Quantity);
        }

        [Fact]
        public void IssuedOrderWithItemsIsSavedAndProcessedIntoAReceipt()
        {
            var item = NewItem();
            Order order;
            using (var form = new OrderForm(StockId, DateTime.Today, OrderType.IssuedOrder))
            {
                form.Show();
                // 4 units at price 10 with 21 % VAT. The receipt made from the order later raises
                // the stock by these 4.
                Call(form, "_searchForm_OnStockItemInserting", item, null, 4M, (decimal?)10M, 21M, item.StockUnit);
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                order = form.Order;
            }
            var texts = new System.Collections.Generic.List<string>();
            using (var main = new MainForm())
            {
                Assert.True(main.LogIn("admin", "admin"));
                // Opened from the issued-order module, whose commands make the receipt.
                main.ShowModule(new ModuleRef(new POS.DataService.Model.Module { Name = "Objednávky" }, typeof(IssuedOrderModule)));
                var module = main.CurrentModule;
                // The module's grid takes a current row only on screen.
                using (var window = new Form())
                {
                    // Hosting the module in a shown window lets its grid accept a current row.
                    window.Controls.Add(module);
                    window.Show();
                    var grid = Field<RadGridView>(module, "grdOrders");
                    grid.CurrentRow = grid.Rows.Single(r => ((Order)r.DataBoundItem).pkID == order.pkID);
                    // Opened and confirmed first: the module puts the saved order in place of the row's.
                    WithDialog<OrderForm>(ClickOK, () => Call(module, "OpenItem_Click", null, EventArgs.Empty));
                    // The button's Name tells ProcessOrder_Click which action to run, here the
                    // receipt. Both message boxes are answered yes.
                    using (AnswerYes(texts))
                        Call(module, "ProcessOrder_Click", new CommandBarButton { Name = "CreateReceipt" }, EventArgs.Empty);
                }
                // Two texts are expected: the question, then the report of the document that was
                // created.
                Assert.Equal(2, texts.Count); // the question, then the report of the created document
            }
            using (var orderService = ServiceLocator.Current.GetInstance<IOrderService>())
                Assert.NotNull(orderService.GetOrder(order.pkID).StockDocument_FK);
            // The item started with no stock, so the receipt's 4 are all it holds.
            Assert.Equal(4M, _stockService.GetStockItem(item.pkID).Quantity);
        }

        [Fact]
        public void StocktakingCreatedCountedSavedAndItsDifferencesPosted()
        {
            // A new stock keeps this stocktaking apart from other tests' items and from any other
            // check on stock 1.
            var stock = _stockService.SaveStock(new Stock { Name = "Inventura " + Guid.NewGuid().ToString("N").Substring(0, 8), Department_FK = 1 });
            var item = NewItem(stockId: stock.pkID);
            var uncounted = NewItem(stockId: stock.pkID);
            Receive(item, 5M);
            Receive(uncounted, 4M);
            int checkId;
            // OK on the create form saves an empty check for the stock, and its key is read
            // afterwards.
            using (var create = new InventoryCheckCreateForm(stock.pkID, DateTime.Now))
            {
                create.Show();
                ClickOK(create);
                Assert.Equal(DialogResult.OK, create.DialogResult);
                checkId = create.InventoryCheck.pkID;
            }
            using (var form = new InventoryCheckForm(checkId))
            {
                form.Show();
                // The item is counted at 3 against its booked 5, with price 10 and rate 21.
                Call(form, "_searchForm_OnStockItemInserting", item, (decimal?)5M, 3M, (decimal?)10M, 21M, item.StockUnit);
                // After the yes answer, the stock's items that were not counted join the list, and
                // the uncounted item is posted at zero below.
                using (AnswerYes())
                    Call(form, "cmdInsertOthers_Click", null, EventArgs.Empty);
                // Saving the detail closes the form with OK, the same as pressing OK.
                Call(form, "cmdSaveDetail_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(3M, _stockService.GetInventoryCheck(checkId).InventoryCheckItem.Single(p => p.StockItem_FK == item.pkID).NewQuantity);
            // Posting runs on a reopened form, so it works from the saved check. Its question is
            // answered yes.
            using (var form = new InventoryCheckForm(checkId))
            using (AnswerYes())
            {
                form.Show();
                Call(form, "cmdCreateTransaction_Click", null, EventArgs.Empty);
            }
            Assert.NotNull(_stockService.GetInventoryCheck(checkId).StockDocument_FK);
            // The posted differences set the stock to the counts: the item goes from 5 to 3, and
            // the uncounted item from 4 to 0.
            Assert.Equal(3M, _stockService.GetStockItem(item.pkID).Quantity);
            Assert.Equal(0M, _stockService.GetStockItem(uncounted.pkID).Quantity);
        }

        [Fact]
        public void StocktakingWithAGeneratedListHoldsTheStocksItemsAndASecondOneIsRefused()
        {
            var stock = _stockService.SaveStock(new Stock { Name = "Inventura " + Guid.NewGuid().ToString("N").Substring(0, 8), Department_FK = 1 });
            var item = NewItem(stockId: stock.pkID);
            Receive(item, 5M);
            using (var create = new InventoryCheckCreateForm(stock.pkID, DateTime.Now))
            {
                create.Show();
                // Ticking the two boxes fills the check with the stock's items and sets every
                // counted quantity to zero.
                Enter<RadCheckBox>(create, "chkGenerateList", c => c.Checked = true);
                Enter<RadCheckBox>(create, "chkSetZeroQty", c => c.Checked = true);
                ClickOK(create);
                Assert.Equal(DialogResult.OK, create.DialogResult);
                // The stock holds one item, so the generated list has one line: booked 5, counted
                // 0.
                var line = _stockService.GetInventoryCheck(create.InventoryCheck.pkID).InventoryCheckItem.Single();
                Assert.Equal(item.pkID, line.StockItem_FK);
                Assert.Equal(5M, line.Quantity);
                Assert.Equal(0M, line.NewQuantity);
            }
            var boxes = new System.Collections.Generic.List<string>();
            // A second check on the same stock is refused with one message box, and the form stays
            // open with result None.
            using (var create = new InventoryCheckCreateForm(stock.pkID, DateTime.Now))
            using (CloseBoxes(boxes))
            {
                create.Show();
                ClickOK(create);
                Assert.Equal(DialogResult.None, create.DialogResult);
            }
            Assert.Single(boxes);
        }

        [Fact]
        public void CreditNoteOfAnInvoiceTakesItsItemsNegatedAndTheInvoiceReopensAndSaves()
        {
            var item = NewItem();
            int invoiceId = NewInvoice(item);
            // The two false flags open the invoice itself for editing. Only the note changes, and
            // it must be saved.
            using (var form = new InvoiceForm(invoiceId, false, false))
            {
                form.Show();
                Enter<RadTextBox>(form, "txtNote", c => c.Text = "Opraveno");
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("Opraveno", _stockService.GetInvoice(invoiceId).Note);
            // With both flags true the form makes a credit note of the invoice, as the assertions
            // on type and link below show.
            using (var form = new InvoiceForm(invoiceId, true, true))
            {
                form.Show();
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                var note = _stockService.GetInvoice(form.Invoice.pkID);
                Assert.Equal((int)InvoiceType.CreditNote, note.InvoiceType);
                Assert.Equal(invoiceId, note.Invoice_FK);
                // The note negates the invoice's 242 and points back to the invoice through
                // Invoice_FK.
                Assert.Equal(-242M, note.TotalAmountWithVat);
            }
        }

        [Fact]
        public void ProductionSavedAndCreatedMakesTheProductOfItsComponents()
        {
            var component = NewItem();
            Receive(component, 10M);
            var product = NewProduct(component);
            int productionId;
            var boxes = new System.Collections.Generic.List<string>();
            using (CloseBoxes(boxes))
            {
                // The first form saves a new production, and the second, opened on the saved one,
                // makes it.
                using (var form = new ProductionForm(StockId, DateTime.Today))
                {
                    form.Show();
                    // Inserting the component, which is not a product, raises the one message box
                    // that is checked at the end. The production keeps only the product line.
                    Call(form, "_searchForm_OnStockItemInserting", component, null, 1M, null, 21M, component.StockUnit);
                    Call(form, "_searchForm_OnStockItemInserting", product, null, 3M, null, 21M, product.StockUnit);
                    ClickOK(form);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    productionId = form.Production.pkID;
                    // The document number starts with VR, the stock id and a dash.
                    Assert.StartsWith("VR" + StockId + "-", form.Production.DocNo);
                }
                using (var form = new ProductionForm(productionId))
                {
                    form.Show();
                    Call(form, "cmdCreate_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            // The boxes from both forms are collected, and only the component's refusal appears.
            Assert.Contains("Položka není výrobek", Assert.Single(boxes));
            Assert.Equal(3M, _stockService.GetStockItem(product.pkID).Quantity);
            // 3 products made of 2 components each use 6, so 10 − 6 = 4 components remain.
            Assert.Equal(4M, _stockService.GetStockItem(component.pkID).Quantity);
        }

        [Fact]
        public void QuantityMovedToAnotherItemInTheTransactionChangeForm()
        {
            var source = NewItem();
            var destination = NewItem();
            // The destination moves into the source's category, and the third item keeps a
            // category of its own.
            destination.StockCategory_FK = source.StockCategory_FK;
            _stockService.SaveStockItem(destination);
            var otherCategory = NewItem();
            Receive(source, 5M);
            // Read again with its relations, so Quantity holds the 5 received.
            source = _stockService.GetStockItem(source.pkID, true);
            using (var form = new StockTransactionChangeForm { SourceStockItem = source, Quantity = source.Quantity })
            {
                form.Show();
                // "Same category" is ticked: the list offers the source's category only.
                var offered = (System.Collections.Generic.IEnumerable<StockItem>)Field<RadMultiColumnComboBox>(Field<StockItemBrowser>(form, "cboDestinationItem"), "cboStockItem").DataSource;
                Assert.Contains(offered, i => i.pkID == destination.pkID);
                Assert.DoesNotContain(offered, i => i.pkID == otherCategory.pkID);
                Enter<RadTextBox>(form, "txtQuantity", c => c.Text = "6");
                ClickOK(form);
                // 6 is more than the 5 in stock, so OK is refused.
                Assert.Equal(DialogResult.None, form.DialogResult);

                Enter<RadTextBox>(form, "txtQuantity", c => c.Text = "2");
                // Selecting by key in the inner combo box picks the destination item.
                Field<RadMultiColumnComboBox>(Field<StockItemBrowser>(form, "cboDestinationItem"), "cboStockItem").SelectedValue = destination.pkID;
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // As StockContentModule.ChangeTransaction_Click passes the choice on.
                _stockService.ChangeStockItemTransaction(source.pkID, form.DestinationStockItemID.Value, form.Quantity);
            }
            Assert.Equal(3M, _stockService.GetStockItem(source.pkID).Quantity);
            // Moving 2 leaves the source with 5 − 2 = 3 and gives the destination 2.
            Assert.Equal(2M, _stockService.GetStockItem(destination.pkID).Quantity);
        }

        [Fact]
        public void QuantityAndPriceEnteredForAnInsertedItemAreHandedBack()
        {
            var item = _stockService.GetStockItem(NewItem().pkID, true);
            // The rate handed in, not the item's own 21 %, prices the line.
            using (var form = new TransactionInsertForm(item, 100M, 12M, StockDocumentType.DebitNote))
            {
                form.Show();
                Enter<RadTextBox>(form, "txtQuantity", c => c.Text = "3");
                // The text is formatted in the current culture, the same one the form uses to read
                // it back.
                Enter<RadTextBox>(form, "txtPriceWithVAT", c => c.Text = (56M).ToString());
                Assert.Equal(3M, form.Quantity);
                // The price with VAT is 56 at the rate of 12 handed in, so the net price is 56 /
                // 1.12 = 50.
                Assert.Equal(50M, form.Price);
                // With no unit chosen, the form offers the item's own unit.
                Assert.Equal(item.StockUnit_FK, form.SelectedUnit.pkID);
            }
        }

        [Fact]
        public void ItemWithoutACategoryIsRefusedUntilOneIsChosen()
        {
            var other = NewItem();
            using (var form = new StockItemForm(StockId, null, false))
            {
                form.Show();
                Enter<RadTextBox>(form, "txtName", c => c.Text = "Bez kategorie");
                ClickOK(form);
                Assert.Equal(DialogResult.None, form.DialogResult);
                // The refused item is not saved, so its key stays 0.
                Assert.Equal(0, form.StockItem.pkID);

                // The category is set through the category picker, and the second OK then saves
                // the item.
                Enter<StockCategories>(form, "stockCategories1", c => c.SelectedCategoryID = other.StockCategory_FK);
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.NotEqual(0, form.StockItem.pkID);
            }
        }

        [Fact]
        public void ClonedProductIsANewItemWithTheRecipeAndPrices()
        {
            var component = NewItem();
            var product = NewProduct(component);
            int cloneId;
            using (var form = new StockItemForm(product.pkID, true))
            {
                form.Show();
                // A clone needs an item number of its own, so a new unique one is entered before
                // saving.
                Enter<RadTextBox>(form, "txtItemNo", c => c.Text = Guid.NewGuid().ToString("N").Substring(0, 12));
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                cloneId = form.StockItem.pkID;
            }
            Assert.NotEqual(product.pkID, cloneId);
            var clone = _stockService.GetStockItem(cloneId, true);
            // The clone takes the product's default price with VAT of 121.
            Assert.Equal(121M, clone.DefaultPrice.SalePriceWithVAT);
            Assert.Equal(component.pkID, clone.StockProductItems.Single(p => !p.Deleted).StockItem_FK);
            // The original product still has its one recipe line, so cloning copies the recipe
            // rather than moving it. Lines flagged Deleted are not counted.
            Assert.Single(_stockService.GetStockItem(product.pkID, true).StockProductItems.Where(p => !p.Deleted));
        }

        [Fact]
        public void NewProductWithPriceAndRecipeLineIsSavedAndSavesAgainWhenOpened()
        {
            var component = NewItem();
            int productId;
            string name = "Výrobek " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = new StockItemForm(StockId, null, true))
            {
                form.Show();
                Enter<RadTextBox>(form, "txtName", c => c.Text = name);
                Enter<StockCategories>(form, "stockCategories1", c => c.SelectedCategoryID = component.StockCategory_FK);
                // The user prices level 2 and marks it as the default price.
                var price = form.StockItem.StockItemPrices.First(p => p.PriceLevel == 2);
                price.SalePriceWithVAT = 60.5M;
                price.SalePrice = 50M;
                // cmdSetDefaultPrice_Click acts on the price under the BindingSource's position,
                // so the position is moved to level 2 first.
                Field<System.Windows.Forms.BindingSource>(form, "srcPrice").Position = form.StockItem.StockItemPrices.ToList().IndexOf(price);
                Call(form, "cmdSetDefaultPrice_Click", null, EventArgs.Empty);
                // The recipe line: 2 of the component per product.
                Call(form, "_searchForm_OnStockItemInserting", component, null, 2M, null, 21M, component.StockUnit);
                var boxes = new System.Collections.Generic.List<string>();
                using (CloseBoxes(boxes))
                    ClickOK(form);
                Assert.Empty(boxes);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                productId = form.StockItem.pkID;
            }
            var product = _stockService.GetStockItem(productId, true);
            Assert.Equal(name, product.Name);
            // A new item made with the form's product flag and a recipe line is saved as a
            // product.
            Assert.True(product.IsProduct);
            Assert.Equal(2, product.DefaultPrice.PriceLevel);
            Assert.Equal(60.5M, product.DefaultPrice.SalePriceWithVAT);
            Assert.Equal(2M, product.StockProductItems.Single(p => !p.Deleted && p.StockItem_FK == component.pkID).Quantity);

            // Reopened and saved again with only the name changed. The default price and the
            // single recipe line must stay as they were.
            using (var form = new StockItemForm(productId, false))
            {
                form.Show();
                Enter<RadTextBox>(form, "txtName", c => c.Text = name + " 2");
                ClickOK(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            product = _stockService.GetStockItem(productId, true);
            Assert.Equal(name + " 2", product.Name);
            Assert.Equal(60.5M, product.DefaultPrice.SalePriceWithVAT);
            Assert.Single(product.StockProductItems.Where(p => !p.Deleted));
        }
    }
}
