/*
 * Drives the stock dialogs the way a user would, by setting their controls and pressing OK,
 * against the services that Bootstrapper registers, and checks the stored result through
 * IStockService. The constructor logs in as admin into DataServiceContext and keeps one stock
 * service, which Dispose releases. NewItem gives each test its own item with a known price in its
 * own category. Post writes documents straight through the service, so a test can start from
 * existing stock movements. Private members of the forms are reached by name through FormDriver's
 * Field and Call.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert;
using POS.Expert.Forms;
using POS.Security;
using Xunit;

using static POS.Tests.Expert.FormDriver;

namespace POS.Tests.Expert
{
    /// <summary>
    /// The stock dialogs as the modules use them: created, filled and confirmed as a user would, on the services
    /// Bootstrapper registers.
    /// </summary>
    [Collection("Expert")]
    public class StockDialogTests : IDisposable
    {
        /// <summary>
        /// The seeded stock that the documents and most items use.
        /// </summary>
        private const int StockId = 1;
        private readonly IStockService _stockService;

        public StockDialogTests()
        {
            Bootstrapper.ConfigureUnityContainer();
            // The forms act as the user in DataServiceContext.Current, so it is set before any
            // form is built.
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                DataServiceContext.Current.User = sysService.Login("admin", "admin");
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
        }

        public void Dispose()
        {
            _stockService.Dispose();
        }

        /// <summary>A stock item of the seeded stock whose price level 1 sells at 121 with VAT.</summary>
        private StockItem NewItem(int stockId = StockId)
        {
            // A GUID-named category per item keeps the items of one test apart from every other
            // test's.
            var category = _stockService.SaveStockCategory(new StockCategory { Name = "Test " + Guid.NewGuid().ToString("N"), Stock_FK = stockId, Visible = true });
            var item = _stockService.NewStockItem(1);
            item.Name = item.ItemNo = Guid.NewGuid().ToString("N").Substring(0, 12);
            item.Stock_FK = stockId;
            item.StockCategory_FK = category.pkID;
            item.StockUnit_FK = 1;
            // The default price points at the item's level 1 price, which is the level the price
            // change test selects.
            item.DefaultPrice = item.StockItemPrices.First(p => p.PriceLevel == 1);
            item.DefaultPrice.SalePriceWithVAT = 121M;
            // With 121 including VAT and 100 without it, the price carries 21 % VAT.
            item.DefaultPrice.SalePrice = 100M;
            return _stockService.SaveStockItem(item);
        }

        /// <summary>
        /// Saves a document of the given type with one line at unit price 10 in stock 1, bypassing
        /// the document form.
        /// </summary>
        private StockDocument Post(StockDocumentType type, DateTime date, StockItem item, decimal quantity)
        {
            var doc = new StockDocument { DocType = (int)type, Stock_FK = StockId, DocDate = date };
            doc.StockTransaction.Add(new StockTransaction { StockItem_FK = item.pkID, Quantity = quantity, UnitPrice = 10M });
            return _stockService.SaveStockDocument(doc);
        }

        [Fact]
        public void ReceiptEnteredInTheDocumentFormRaisesTheItemsQuantity()
        {
            var item = NewItem();
            using (var form = new StockDocumentForm(StockDocumentType.Receipt, StockId))
            {
                // Receives 5 pieces at 10, so the document total is 5 × 10 = 50.
                Call(form, "_searchForm_OnStockItemInserting", item, null, 5M, (decimal?)10M, 21M, null);
                ClickOK(form);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The receipt number starts with "PR", then the stock id and a dash, e.g. "PR1-".
                Assert.StartsWith("PR" + StockId + "-", form.Document.DocNo);
                Assert.Equal(50M, form.Document.TotalAmount);
            }
            // The item's stock quantity is read back from the service, which shows that the
            // receipt was stored and moved the stock from 0 to 5.
            Assert.Equal(5M, _stockService.GetStockItem(item.pkID).Quantity);
        }

        [Fact]
        public void DocumentOpenedAgainShowsItsItemsAndSavesAChangedQuantity()
        {
            var item = NewItem();
            // Reopening the document, with false meaning not cloned, loads its lines into the
            // form's _items list.
            var doc = Post(StockDocumentType.Receipt, DateTime.Today, item, 5M);
            using (var form = new StockDocumentForm(doc.pkID, false))
            {
                var line = Field<BindingList<StockTransaction>>(form, "_items").Single();
                Assert.Equal(item.Name, line.StockItem.Name);
                Assert.Equal(5M, line.Quantity);
                line.Quantity = 8M;
                ClickOK(form);
                Assert.Equal(doc.pkID, form.Document.pkID);
            }
            // The stock ends at 8 and not 5 + 8, so saving an edited document replaces the line's
            // movement instead of adding to it.
            Assert.Equal(8M, _stockService.GetStockItem(item.pkID).Quantity);
        }

        [Fact]
        public void ClonedDocumentIsANewDocumentThatMovesTheStockAgain()
        {
            var item = NewItem();
            var doc = Post(StockDocumentType.Receipt, DateTime.Today.AddDays(-3), item, 5M);
            // Opens the document as a clone, with true, and saves it unchanged.
            using (var form = new StockDocumentForm(doc.pkID, true))
            {
                ClickOK(form);
                Assert.NotEqual(doc.pkID, form.Document.pkID);
                // The clone gets a new pkID and today's date, although the source is dated three
                // days back.
                Assert.Equal(DateTime.Today, form.Document.DocDate);
            }
            // Both documents move 5 pieces, so the stock reaches 10.
            Assert.Equal(10M, _stockService.GetStockItem(item.pkID).Quantity);
        }

        [Fact]
        public void TransferIntoItsOwnStockIsRefusedAndNothingMoves()
        {
            var item = NewItem();
            using (var form = new StockDocumentForm(StockDocumentType.Transfer, StockId))
            using (AnswerYes())
            {
                // The destination is the source stock itself, which the form must reject.
                Field<Telerik.WinControls.UI.RadDropDownList>(form, "cboDestinationStock").SelectedValue = StockId;
                Call(form, "_searchForm_OnStockItemInserting", item, null, 5M, (decimal?)10M, 21M, null);
                ClickOK(form);

                // A DialogResult of None means the form stayed open, and pkID 0 means nothing was
                // saved.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(0, form.Document.pkID);
            }
            Assert.Equal(0M, _stockService.GetStockItem(item.pkID).Quantity);
        }

        [Fact]
        public void PriceDecreaseChosenInThePriceChangeFormLowersTheSalePrice()
        {
            var item = NewItem();
            using (var form = new PriceChangeForm())
            {
                Field<Telerik.WinControls.UI.RadDropDownList>(form, "cboPriceLevel").SelectedValue = 1;
                // Index 1 of the change type list is the choice that the assertion below shows
                // lowers the price.
                Field<Telerik.WinControls.UI.RadDropDownList>(form, "cboChangeType").SelectedIndex = 1;
                Field<Telerik.WinControls.UI.RadSpinEditor>(form, "txtPercent").Value = 10M;
                ClickOK(form);

                // As StockContentModule.ChangePrices_Click passes the choice on.
                _stockService.ChangePrices(new[] { item }.ToList(), form.PriceLevel, form.Percent, form.ChangeType, form.Rounding);
            }
            // A 10 % decrease of 121 gives 121 × 0.9 = 108.9 with VAT.
            Assert.Equal(108.9M, _stockService.GetStockItem(item.pkID).DefaultPrice.SalePriceWithVAT);
        }

        [Fact]
        public void LockDocumentsFormLocksTheDocumentsUpToTheDateAndTheyOpenReadOnly()
        {
            var item = NewItem();
            // One receipt lies before the lock date chosen below and one after it, so the test can
            // check the lock's boundary.
            var before = Post(StockDocumentType.Receipt, new DateTime(2001, 1, 10), item, 1M);
            var after = Post(StockDocumentType.Receipt, new DateTime(2001, 1, 20), item, 1M);
            using (var form = new LockDocumentsForm { StockService = _stockService, SelectedDocType = StockDocumentType.Receipt })
            using (AnswerYes())
            {
                Field<Telerik.WinControls.UI.RadDateTimePicker>(form, "dtpDate").Value = new DateTime(2001, 1, 15);
                ClickOK(form);
            }
            // Only the earlier document gets a value in locked, which shows that the lock reaches
            // the chosen date and no further.
            Assert.NotNull(_stockService.GetStockDocument(before.pkID).locked);
            Assert.Null(_stockService.GetStockDocument(after.pkID).locked);
            using (var form = new StockDocumentForm(before.pkID, false))
                Assert.False(Field<Telerik.WinControls.UI.RadButton>(form, "cmdOK").Enabled);
        }

        [Fact]
        public void TransactionsFormShowsReleasesNegative()
        {
            var item = NewItem();
            Post(StockDocumentType.Receipt, DateTime.Today.AddDays(-1), item, 5M);
            Post(StockDocumentType.Release, DateTime.Today, item, 2M);
            using (var form = new StockItemTransactionForm(item.pkID))
            {
                var grid = Field<Telerik.WinControls.UI.RadGridView>(form, "grdTransactions");
                // Rows come in document date order, so the earlier receipt shows +5 and the
                // release of 2 shows as −2.
                Assert.Equal(new[] { 5M, -2M }, grid.Rows.Select(r => (decimal)r.Cells["Quantity"].Value).ToArray());
            }
        }

        [Fact]
        public void ItemsOfTheTickedCategoriesAreCopiedToTheChosenStock()
        {
            int source, target;
            // Two new stocks keep the copy's source and target free of rows from any other test.
            using (var db = new POS.DataService.Repository.StockRepository())
            {
                source = POS.Tests.DataService.TestData.NewStock(db);
                target = POS.Tests.DataService.TestData.NewStock(db);
            }
            var items = new[] { NewItem(source), NewItem(source) };
            using (CloseBoxes())
            using (var form = new CopyStockItemsForm(source))
            {
                Field<Telerik.WinControls.UI.RadDropDownList>(form, "cboStock").SelectedValue = target;
                ClickOK(form);
                // Waits up to 30 seconds for DialogResult to turn OK, pumping messages meanwhile,
                // because the form sets it only after the copy has finished.
                for (var until = DateTime.Now.AddSeconds(30); form.DialogResult != DialogResult.OK && DateTime.Now < until; )
                    Application.DoEvents();
            }
            // The target stock must end with exactly the two source items, compared by ItemNo in
            // sorted order.
            Assert.Equal(items.Select(i => i.ItemNo).OrderBy(n => n), _stockService.GetStockItemList(target, null).Select(i => i.ItemNo).OrderBy(n => n));
        }

        [Fact]
        public void CategoryRenamedInTheCategoryFormKeepsItsSubCategoryPath()
        {
            var parent = _stockService.SaveStockCategory(new StockCategory { Name = "Nápoje", Stock_FK = StockId, Visible = true });
            var child = _stockService.SaveStockCategory(new StockCategory { Name = "Pivo", Stock_FK = StockId, Visible = true, StockCategory_FK = parent.pkID });
            using (var form = new StockCategoryForm(parent.pkID))
            {
                // StockCategory1 holds the child categories, and the parent loaded in the form has
                // exactly the one child.
                Assert.Equal(child.pkID, form.StockCategory.StockCategory1.Single().pkID);
                Field<Telerik.WinControls.UI.RadTextBox>(form, "txtName").Text = "Nápoje " + parent.pkID;
                ClickOK(form);
                Assert.Equal("Nápoje " + parent.pkID, form.StockCategory.Name);
            }
            // The child's FullName joins the parent's new name and its own with " / ", so a rename
            // shows in the subcategory's path.
            Assert.Equal("Nápoje " + parent.pkID + " / Pivo", _stockService.GetStockCategory(child.pkID).FullName);
        }
    }
}
