/*
 * Exercises StockService against a live database. Each test builds fresh items through NewItem,
 * which first saves a category of its own. Stock is moved with Post, which saves a one-line
 * StockDocument of a given type and date. Assertions read quantities, prices and references back
 * through the same service instance, so every check sees what the earlier calls wrote. GUID-based
 * names and item numbers keep repeated runs from colliding with rows left by earlier runs. Because
 * each item is new, its quantity starts at zero, which the expected stock figures rely on.
 */
using System;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using Xunit;

namespace POS.Tests.DataService
{
    /// <summary>IStockService against the database of 007_POSDataService/db/start-db.sh (connection string in App.config).</summary>
    public class StockServiceTests
    {
        /// <summary>
        /// Every category, item and document the tests create belongs to this stock; NewItem and
        /// Post both write it into their foreign keys.
        /// </summary>
        private const int StockId = 1;

        /// <summary>
        /// Each test gets its own service over a new repository and disposes it through using, so
        /// nothing but database rows is carried between tests.
        /// </summary>
        private static StockService NewService()
        {
            return new StockService(new StockRepository());
        }

        /// <summary>A saved item in a new category of the seeded stock, as the stock item form makes one.</summary>
        private static StockItem NewItem(StockService service, string name)
        {
            // The GUID suffix makes the category name unique on every run. The category is saved
            // before the item because the item needs its pkID.
            StockCategory category = service.SaveStockCategory(new StockCategory() { Name = "Test " + Guid.NewGuid().ToString("N"), Stock_FK = StockId, Visible = true });
            // SavedItemWithPricesAndProductItemsReadsBack expects exactly levels 1 and 3 to remain
            // after deleting level 2, so the item made here must come with levels 1, 2 and 3.
            StockItem item = service.NewStockItem(1);
            item.Name = name;
            // Twelve hex characters of a fresh GUID give an item number that GetStockItemByItemNo
            // can find without hitting an item from an earlier run.
            item.ItemNo = Guid.NewGuid().ToString("N").Substring(0, 12);
            item.Stock_FK = StockId;
            item.StockCategory_FK = category.pkID;
            item.StockUnit_FK = 1;
            // Callers use the returned item, whose pkID is what later documents and lookups refer
            // to.
            return service.SaveStockItem(item);
        }

        /// <summary>
        /// The type decides whether the quantity goes in (Receipt) or out (Release), as the
        /// quantity assertions show. The date places the movement for the on-date queries.
        /// </summary>
        private static StockDocument Post(StockService service, StockDocumentType type, DateTime date, StockItem item, decimal quantity, decimal unitPrice)
        {
            // DocType is stored as an int, so the enum is cast.
            StockDocument doc = new StockDocument() { DocType = (int)type, Stock_FK = StockId, DocDate = date };
            doc.StockTransaction.Add(new StockTransaction() { StockItem_FK = item.pkID, Quantity = quantity, UnitPrice = unitPrice });
            return service.SaveStockDocument(doc);
        }

        [Fact]
        public void SavedItemWithPricesAndProductItemsReadsBack()
        {
            using (StockService service = NewService())
            {
                // Flour becomes a component of bread below; bread is then edited after its first
                // save.
                StockItem flour = NewItem(service, "Mouka");
                StockItem bread = NewItem(service, "Chléb");
                bread.IsProduct = true;
                // Price level 1 gets net 100 and gross 121 and becomes the default. Level 2 is
                // marked deleted, so after saving only levels 1 and 3 remain, which the
                // price-level assertion checks.
                bread.StockItemPrices.First(p => p.PriceLevel == 1).SalePriceWithVAT = 121M;
                bread.StockItemPrices.First(p => p.PriceLevel == 1).SalePrice = 100M;
                bread.DefaultPrice = bread.StockItemPrices.First(p => p.PriceLevel == 1);
                bread.StockItemPrices.First(p => p.PriceLevel == 2).Deleted = true;
                // Half a unit of flour per bread; the RefStockItem of this row must read back as
                // the flour item.
                bread.StockProductItems.Add(new StockProductItem() { StockItem_FK = flour.pkID, StockUnit_FK = 1, Quantity = 0.5M });
                service.SaveStockItem(bread);

                // Reads back by item number rather than through the in-memory object, so the
                // assertions see what was stored.
                StockItem read = service.GetStockItemByItemNo(StockId, bread.ItemNo);
                Assert.Equal(121M, read.DefaultPrice.SalePriceWithVAT);
                Assert.Equal(new[] { 1, 3 }, read.StockItemPrices.Select(p => p.PriceLevel).OrderBy(p => p).ToArray());
                Assert.Equal("Mouka", read.StockProductItems.Single().RefStockItem.Name);
                // The predicate overload filters the stock's items; bread must be among the
                // products once IsProduct was set.
                Assert.Contains(service.GetStockItemList(StockId, p => p.IsProduct), p => p.pkID == bread.pkID);
            }
        }

        [Fact]
        public void NetPriceStandsAndThePriceWithVatFollowsIt()
        {
            using (StockService service = NewService())
            {
                // As the CSV import of StockContentModule saves a new item: net prices, then the default price by its key.
                StockItem item = NewItem(service, "Džus");
                // Only the net price is set, and the default is chosen by key rather than by
                // object. The service must derive the gross price: 100 net reads back as 121
                // gross, i.e. 100 × 1.21, and the item's own SalePrice follows the gross value.
                item.StockItemPrices.First(p => p.PriceLevel == 1).SalePrice = 100M;
                item.DefaultPrice_FK = item.StockItemPrices.First(p => p.PriceLevel == 1).pkID;
                service.SaveStockItem(item);

                StockItem read = service.GetStockItem(item.pkID);
                Assert.Equal(new[] { 100M, 121M, 121M }, new[] { read.DefaultPrice.SalePrice, read.DefaultPrice.SalePriceWithVAT, read.SalePrice });
            }
        }

        [Fact]
        public void ReceiptRaisesStockAndReleaseLowersIt()
        {
            using (StockService service = NewService())
            {
                // Receiving 10 makes 10, and releasing 4 leaves 6. Deleting the release document
                // restores its 4, back to 10. The release's unit price is 0 because only
                // quantities are checked.
                StockItem item = NewItem(service, "Pivo");
                Post(service, StockDocumentType.Receipt, DateTime.Now, item, 10M, 20M);
                Assert.Equal(10M, service.GetStockItem(item.pkID).Quantity);
                StockDocument release = Post(service, StockDocumentType.Release, DateTime.Now, item, 4M, 0M);
                Assert.Equal(6M, service.GetStockItem(item.pkID).Quantity);

                service.DeleteStockDocument(release);
                Assert.Equal(10M, service.GetStockItem(item.pkID).Quantity);
            }
        }

        [Fact]
        public void AveragePurchasePriceAfterTwoReceiptsAtDifferentPrices()
        {
            using (StockService service = NewService())
            {
                // Two receipts: 10 at 20, then 30 at 40. The average is (10 × 20 + 30 × 40) / 40 =
                // 1400 / 40 = 35. On the first receipt's date only that receipt counts, giving 20.
                // The last purchase price as of today is the later receipt's 40.
                StockItem item = NewItem(service, "Víno");
                Post(service, StockDocumentType.Receipt, DateTime.Today.AddDays(-2), item, 10M, 20M);
                Post(service, StockDocumentType.Receipt, DateTime.Today.AddDays(-1), item, 30M, 40M);

                Assert.Equal(35M, service.GetStockItem(item.pkID).AveragePrice);
                Assert.Equal(20M, service.GetAveragePurchasePriceOnTheDate(item.pkID, DateTime.Today.AddDays(-2)));
                Assert.Equal(40M, service.GetLastPurchasePriceOnTheDate(item.pkID, DateTime.Today));
                // A receipt dated now still falls on today, so it becomes the last purchase price:
                // 60.
                Post(service, StockDocumentType.Receipt, DateTime.Now, item, 1M, 60M);
                Assert.Equal(60M, service.GetLastPurchasePriceOnTheDate(item.pkID, DateTime.Today));
            }
        }

        [Fact]
        public void QuantityOnAPastDateLeavesOutLaterMovements()
        {
            using (StockService service = NewService())
            {
                // A receipt of 8 ten days ago, then releases of 3 and 2 five days and one day ago.
                // Three days ago only the first release has happened: 8 − 3 = 5. Today both count:
                // 8 − 3 − 2 = 3.
                StockItem item = NewItem(service, "Káva");
                Post(service, StockDocumentType.Receipt, DateTime.Today.AddDays(-10), item, 8M, 100M);
                Post(service, StockDocumentType.Release, DateTime.Today.AddDays(-5), item, 3M, 100M);
                Post(service, StockDocumentType.Release, DateTime.Today.AddDays(-1), item, 2M, 100M);

                Assert.Equal(5M, service.GetQuantityOnTheDate(item.pkID, DateTime.Today.AddDays(-3)));
                // GetStockOnTheDate takes an item filter and returns one row per matching item,
                // here exactly one.
                Assert.Equal(3M, service.GetStockOnTheDate(p => p.pkID == item.pkID, DateTime.Today).Single().Quantity);
            }
        }

        [Fact]
        public void QueuedDepartmentTransferIsReceivedOnce()
        {
            using (StockService service = NewService())
            {
                StockItem item = NewItem(service, "Sýr");
                // Insert fills transfer.pkID, which the item row needs as its foreign key, so the
                // transfer must be inserted before its item.
                DepartmentTransactionQueue transfer = new DepartmentTransactionQueue() { SourceDepartment_FK = 1, DestinationStockName = "Hlavní sklad", OriginDocNo = "P-1", DateOfSend = DateTime.Now };
                service.Insert(transfer);
                service.Insert(new DepartmentTransactionQueueItem() { DepartmentTransactionQueue_FK = transfer.pkID, StockItem_FK = item.pkID, Quantity = 7M, UnitPrice = 50M });

                // The loaded item row is lowered from 7 to 5 before processing. Stock then ends at
                // 5, so processing uses the quantities of the object passed in, not the 7 first
                // stored.
                DepartmentTransactionQueue queued = service.GetDepartmentTransactions(30).Single(p => p.pkID == transfer.pkID);
                queued.DepartmentTransactionQueueItem.Single().Quantity = 5M;
                service.ProcessDepartmentTransaction(queued, DateTime.Today);

                Assert.Equal(5M, service.GetStockItem(item.pkID).Quantity);
                // Processing links the transfer to a stock document. A second attempt on the same
                // transfer throws ApplicationException, so a transfer is received only once.
                Assert.NotNull(queued.StockDocument_FK);
                Assert.Throws<ApplicationException>(() => service.ProcessDepartmentTransaction(queued, DateTime.Today));
            }
        }

        [Fact]
        public void InventoryCheckBecomesAStockDocumentOfTheDifferences()
        {
            using (StockService service = NewService())
            {
                StockItem item = NewItem(service, "Rum");
                // A receipt of 10 yesterday gives the item a known quantity before the check.
                Post(service, StockDocumentType.Receipt, DateTime.Today.AddDays(-1), item, 10M, 30M);
                // Any check left unrecorded in this stock is recorded first. While one is open,
                // IsPossibleToDoInventoryChech is false and the assertion below would fail.
                foreach (InventoryCheck open in service.GetInventoryCheckList(StockId, null, DateTime.Now).Where(p => !p.IsRecorded))
                {
                    service.CreateStockDocumentFromInventoryCheck(open.pkID);
                }
                Assert.True(service.IsPossibleToDoInventoryChech(StockId));

                // The item row carries the counted 10 and the new 8, priced at the average
                // purchase price. Recording it must leave stock at 8, a difference of −2.
                InventoryCheck check = new InventoryCheck() { Stock_FK = StockId, CheckDate = DateTime.Now };
                check.InventoryCheckItem.Add(new InventoryCheckItem()
                {
                    StockItem_FK = item.pkID,
                    Quantity = service.GetQuantityOnTheDate(item.pkID, check.CheckDate),
                    NewQuantity = 8M,
                    UnitPrice = service.GetAveragePurchasePriceOnTheDate(item.pkID, check.CheckDate)
                });
                check = service.SaveInventoryCheck(check);
                // A saved but unrecorded check blocks another check in the same stock.
                Assert.False(service.IsPossibleToDoInventoryChech(StockId));

                check = service.CreateStockDocumentFromInventoryCheck(check.pkID);
                Assert.True(check.IsRecorded);
                Assert.Equal(8M, service.GetStockItem(item.pkID).Quantity);
                // Once a check is recorded, recording it again throws.
                Assert.Throws<ApplicationException>(() => service.CreateStockDocumentFromInventoryCheck(check.pkID));
            }
        }

        [Fact]
        public void DeliveryNoteReleasesItsItemsUntilItIsDeleted()
        {
            using (StockService service = NewService())
            {
                StockItem item = NewItem(service, "Máslo");
                Post(service, StockDocumentType.Receipt, DateTime.Today.AddDays(-1), item, 10M, 40M);
                // Saving a delivery-note invoice with a stock item releases its quantity: 10 − 3 =
                // 7. The total is 3 × 50 = 150 net, plus 21 % VAT = 181.5. Deleting the invoice
                // returns the 3, back to 10.
                Invoice note = new Invoice() { InvoiceType = (int)InvoiceType.DeliveryNote, Contact_FK = 1, Department_FK = 1, InvoiceDate = DateTime.Now };
                note.InvoiceItem.Add(new InvoiceItem() { StockItem_FK = item.pkID, ItemText = item.Name, Quantity = 3M, UnitPrice = 50M, VatRate = 21M });
                note = service.SaveInvoice(note);

                Assert.Equal(7M, service.GetStockItem(item.pkID).Quantity);
                Assert.Equal(181.5M, service.GetInvoice(note.pkID).TotalAmountWithVat);
                service.DeleteInvoice(note);
                Assert.Equal(10M, service.GetStockItem(item.pkID).Quantity);
            }
        }

        [Fact]
        public void DeleteIsRefusedForAnItemInUse()
        {
            using (StockService service = NewService())
            {
                StockItem part = NewItem(service, "Rajčata");
                StockItem product = NewItem(service, "Salát");
                // Saving the product with the part as a component makes the part referenced.
                product.StockProductItems.Add(new StockProductItem() { StockItem_FK = part.pkID, StockUnit_FK = 1, Quantity = 1M });
                service.SaveStockItem(product);

                // While that reference exists, CanDeleteStockItem is false and DeleteStockItem
                // throws. The part's category also counts as referenced, since it still holds the
                // part.
                Assert.False(service.CanDeleteStockItem(part.pkID));
                Assert.Throws<ApplicationException>(() => service.DeleteStockItem(part));
                Assert.True(service.ExistReferenceToCategory(service.GetById<StockCategory>(part.StockCategory_FK)));

                // Deleting the product first removes the reference, after which the part can be
                // deleted; its item number then finds nothing.
                service.DeleteStockItem(product);
                service.DeleteStockItem(part);
                Assert.Null(service.GetStockItemByItemNo(StockId, part.ItemNo));
            }
        }

        [Fact]
        public void MailGoesToTheConfiguredServer()
        {
            // The sink listens on port 52525, so the test passes only when the service's
            // configured mail server is that port on this machine. The body must appear in the
            // single message the sink collected.
            using (var sink = new SmtpSink.SmtpSink(52525))
            using (StockService service = NewService())
            {
                service.SendMail("sklad@localhost", "Kontrola stavu", "Chybi 2 ks", null);
                Assert.Contains("Chybi 2 ks", sink.Messages.Single());
            }
        }
    }
}
