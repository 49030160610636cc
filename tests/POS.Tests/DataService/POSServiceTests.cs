/*
 * Integration tests for POSService on a live database, covering the till's bills and shifts,
 * writing sales off the stock, invoices, discounts, vouchers and complaints. The helpers insert
 * rows directly with Insert, so each test builds exactly the bills it needs with their states,
 * payment types, shifts and contacts. Every row is placed around one fixed midday time so that
 * date-range filters can be tested at the edges of a single day. Stock, unit, VAT rate, department
 * and contact keys of 1 are expected to exist already. The class is in the xUnit Print collection,
 * so it does not run in parallel with other tests of that collection, because one of its tests
 * prints a report.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Printing;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Print;
using POS.Tests.Print;
using Xunit;

namespace POS.Tests.DataService
{
    /// <summary>IPOSService against the database of 007_POSDataService/db/start-db.sh (connection string in App.config).</summary>
    [Collection("Print")]
    public class POSServiceTests
    {
        /// <summary>
        /// A midday time keeps Day and Day.AddHours(1) or AddHours(2) on the same calendar day,
        /// while Day.Date and the next midnight give the bounds of that day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 10, 12, 0, 0);

        private static POSService NewService()
        {
            return new POSService(new POSRepository());
        }

        private static POSConfig NewTill(POSService service)
        {
            // The random suffix makes each test's till distinct, so its name can be matched when
            // the shift list returns the till.
            return service.SavePOSConfig(new POSConfig()
            {
                Name = "Pokladna " + Guid.NewGuid().ToString("N").Substring(0, 6), StockItemSource_FK = 1, BillFont = "DejaVu Sans", BillFontSizeRatio = 1M, BillMarginLeft = 4
            });
        }

        private static StockItem NewStockItem(POSService service, string name)
        {
            // Every item gets its own new category in stock 1, with unit and VAT rate keys 1.
            var category = service.Insert(new StockCategory() { Name = "Kategorie " + name, Stock_FK = 1 });
            return service.Insert(new StockItem() { Name = name, ShortName = name, Stock_FK = 1, StockCategory_FK = category.pkID, StockUnit_FK = 1, VatRate_FK = 1 });
        }

        /// <summary>A bill of the till with one item of the amount.</summary>
        private static POSBill NewBill(POSService service, POSConfig till, int state, int paymentType, decimal amount, DateTime created,
            int? shiftId = null, int? contactId = null, StockItem stockItem = null)
        {
            // BillNo takes eight random hex digits and ExchangeRate is 1. shiftId and contactId
            // stay null unless given, and the list and invoice tests rely on that.
            var bill = service.Insert(new POSBill()
            {
                POSConfig_FK = till.pkID, POSShift_FK = shiftId, Contact_FK = contactId, State = state, PaymentType = paymentType,
                BillAmount = amount, BillNo = Guid.NewGuid().ToString("N").Substring(0, 8), Created = created, ExchangeRate = 1
            });
            // The single item is two pieces at half the amount each, so its line total equals
            // BillAmount: 100 becomes 2 × 50. Without a given stockItem, each bill gets a fresh
            // item named Pivo.
            service.Insert(new POSBillItem()
            {
                POSBill_FK = bill.pkID, StockItem_FK = stockItem != null ? stockItem.pkID : NewStockItem(service, "Pivo").pkID, ShortName = "Pivo",
                Quantity = 2, SaleVat = 21, UnitPriceWithVat = amount / 2, TotalPriceWithCaseAndVatAndDiscount = amount, TotalPriceWithCaseAndVat = amount
            });
            return bill;
        }

        [Fact]
        public void BillsAreListedByTillStateAndDates()
        {
            using (var service = NewService())
            {
                POSConfig till = NewTill(service);
                // For this till on Day there is a closed bill of 100, a printed one of 50, an open
                // one of 10 and a canceled one of 20. There is also a closed bill two days earlier
                // and a closed bill on another till.
                POSBill closed = NewBill(service, till, BillState.Closed, 1, 100, Day);
                POSBill printed = NewBill(service, till, BillState.Printed, 1, 50, Day.AddHours(1));
                NewBill(service, till, BillState.Open, 1, 10, Day);
                NewBill(service, till, BillState.Canceled, 1, 20, Day);
                NewBill(service, till, BillState.Closed, 1, 30, Day.AddDays(-2));
                NewBill(service, NewTill(service), BillState.Closed, 1, 40, Day);

                // The day runs from Day.Date to one millisecond before the next midnight.
                // BillStateForList.Closed must return the closed and the printed bill, in that
                // order. It must leave out the open and canceled bills, the earlier day and the
                // other till.
                var bills = service.GetPOSBillList(till.pkID, Day.Date, Day.Date.AddDays(1).AddMilliseconds(-1), BillStateForList.Closed, null);
                Assert.Equal(new[] { closed.pkID, printed.pkID }, bills.Select(b => b.pkID));
                // The loaded bill items carry their StockItem, so the name of the item NewBill
                // created can be read.
                Assert.Equal(100M, bills[0].POSBillItem.Single().TotalPriceWithCaseAndVatAndDiscount);
                Assert.Equal("Pivo", bills[0].POSBillItem.Single().StockItem.Name);
                // All gives the four bills of this till on the day, whatever their state.
                Assert.Equal(4, service.GetPOSBillList(till.pkID, Day.Date, Day.Date.AddDays(1), BillStateForList.All, null).Count);
                // With no start and Day.Date as the end, only the bill of two days earlier is
                // found, because the midday bills fall after that midnight.
                Assert.Single(service.GetPOSBillList(till.pkID, null, Day.Date, BillStateForList.Closed, null));
                // Canceled returns only the canceled bill of 20.
                Assert.Single(service.GetPOSBillList(till.pkID, Day.Date, Day.Date.AddDays(1), BillStateForList.Canceled, null));
            }
        }

        [Fact]
        public void ShiftCashSummaryAddsCashAndCardOfPaidBills()
        {
            using (var service = NewService())
            {
                POSConfig till = NewTill(service);
                var shift = service.Insert(new POSShift() { Pos_FK = till.pkID, Created = Day, ShiftBegin = Day, ShiftEnd = Day.AddHours(8) });
                // Payment type 1 bills of 100 and 50 and a type 2 bill of 80 count as paid. The
                // canceled 999 must not count.
                NewBill(service, till, BillState.Closed, 1, 100, Day, shift.pkID);
                NewBill(service, till, BillState.Printed, 1, 50, Day, shift.pkID);
                NewBill(service, till, BillState.Closed, 2, 80, Day, shift.pkID);
                NewBill(service, till, BillState.Canceled, 1, 999, Day, shift.pkID);

                var summary = service.GetCashSummaryByShift(shift.pkID).ToList();
                // Payment type 1 is summed as 100 + 50 = 150 under the name Hotovost CZK. Payment
                // type 2 appears as currency 102 with 80. The bold total line is 150 + 80 = 230,
                // without the canceled 999.
                Assert.Equal(150M, summary.Single(s => s.Name == "Hotovost CZK").Amount);
                Assert.Equal(80M, summary.Single(s => s.CurrencyID == 102).Amount);
                Assert.Equal(230M, summary.Single(s => s.PrintBold).Amount);

                // The listed shift comes with its till and with all four bills, the canceled one
                // included.
                var listed = service.GetPOSShiftList(till.pkID, Day.Date, Day.Date.AddDays(1)).Single();
                Assert.Equal(till.Name, listed.POSConfig.Name);
                Assert.Equal(4, listed.POSBill.Count);
            }
        }

        [Fact]
        public void ShiftReportPrintsAListedShift()
        {
            using (var service = NewService())
            using (var system = new SystemService(new SystemRepository()))
            {
                POSConfig till = NewTill(service);
                var shift = service.Insert(new POSShift() { Pos_FK = till.pkID, Created = Day, ShiftBegin = Day, ShiftEnd = Day, ModifiedBy_FK = 1 });
                var discount = service.SaveDiscountDefinition(new DiscountDefinition() { Name = "Štamgast" });
                POSBill bill = NewBill(service, till, BillState.Closed, 1, 100, Day, shift.pkID);
                // NewBill has no discount parameter, so the discount is attached with raw SQL and
                // the report asked to print discounts has one to show.
                service.Execute("UPDATE POSBill SET DiscountDefinition_FK = @discountId WHERE pkID = @billId", new { discountId = discount.pkID, billId = bill.pkID });

                PrintEnvironment.Services(system, service);
                var print = new ShiftReportPrint() { PrintExtendedShiftReport = true, PrintDiscountOnShiftReport = true };
                print.Shift = service.GetPOSShiftList(till.pkID, Day.Date, Day.Date.AddDays(1)).Single();
                print.ShiftCash = service.GetCashSummaryByShift(shift.pkID);
                // PreviewPrintController renders the pages in memory instead of sending them to a
                // printer. The whole report, extended and with discounts, must fit on exactly one
                // page.
                var preview = new PreviewPrintController();
                print.Document.PrintController = preview;
                print.Document.Print();
                Assert.Single(preview.GetPreviewPageInfo());
            }
        }

        [Fact]
        public void ProcessingAShiftWritesItsPaidBillsOffTheStock()
        {
            using (var service = NewService())
            {
                POSConfig till = NewTill(service);
                var shift = service.Insert(new POSShift() { Pos_FK = till.pkID, Created = Day, ShiftBegin = Day, ShiftEnd = Day });
                StockItem item = NewStockItem(service, "Limonáda");
                // Both bills sell two pieces of the same new item, but only the closed one may
                // reach the stock queue.
                NewBill(service, till, BillState.Closed, 1, 100, Day, shift.pkID, null, item);
                NewBill(service, till, BillState.Canceled, 1, 100, Day, shift.pkID, null, item);

                // For this till and shift, ProcessBills must leave a single queue row for the
                // item, holding the closed bill's 2 pieces for stock 1. The canceled bill adds
                // nothing.
                service.ProcessBills(till.pkID, shift.pkID);
                var queued = service.GetList<StockTransactionQueue>("StockItem_FK = @pkID", new { item.pkID });
                Assert.Equal(2M, queued.Single().QuantityToProcess);
                Assert.Equal(1, queued.Single().Stock_FK);

                using (var stockService = new StockService(new StockRepository()))
                {
                    // A receipt of 10 dated the day before gives the item stock to take from.
                    // Processing the queued 2 then leaves 10 - 2 = 8.
                    var receipt = new StockDocument() { DocType = (int)StockDocumentType.Receipt, Stock_FK = 1, DocDate = Day.AddDays(-1) };
                    receipt.StockTransaction.Add(new StockTransaction() { StockItem_FK = item.pkID, Quantity = 10, UnitPrice = 20 });
                    stockService.SaveStockDocument(receipt);
                    stockService.ProcessTransactionQueue(queued.AsQueryable(), null);
                    Assert.Equal(8M, stockService.GetById<StockItem>(item.pkID).Quantity);
                }
            }
        }

        [Fact]
        public void InvoiceIsCreatedOnceFromTheContactsBillsOnInvoice()
        {
            using (var service = NewService())
            using (var stockService = new StockService(new StockRepository()))
            {
                POSConfig till = NewTill(service);
                // A contact with a unique name, whose City the invoice is expected to copy.
                Contact contact = service.Insert(new Contact() { CompanyName = "Hospoda " + Guid.NewGuid().ToString("N").Substring(0, 6), City = "Brno" });
                // The two payment type 8 bills total 121 + 242 = 363. The type 1 bill of 50 is
                // expected to stay off the invoice, so only type 8 bills are invoiced.
                NewBill(service, till, BillState.Closed, 8, 121, Day, null, contact.pkID);
                NewBill(service, till, BillState.Printed, 8, 242, Day.AddHours(2), null, contact.pkID);
                NewBill(service, till, BillState.Closed, 1, 50, Day, null, contact.pkID);

                // A range from Day.Date to Day.Date must still include the bill at 14:00. The
                // second call must create no further invoice, since a single invoice is found
                // afterwards.
                service.CreateInvoiceFromPOSBills(contact, Day.Date, Day.Date, stockService);
                service.CreateInvoiceFromPOSBills(contact, Day.Date, Day.Date, stockService);

                Invoice invoice = stockService.GetInvoiceList(InvoiceType.Issued, null, null, contact.pkID).Single();
                Assert.Equal("Brno", invoice.City);
                Assert.Equal(2, invoice.InvoiceItem.Count);
                // 363 with VAT and 300 without match the items' SaleVat of 21 percent: 363 / 1.21
                // = 300.
                Assert.Equal(363M, invoice.TotalAmountWithVat);
                Assert.Equal(300M, invoice.TotalAmount);
            }
        }

        [Fact]
        public void DiscountIsSavedWithItsConditionsAndReadBack()
        {
            using (var service = NewService())
            {
                StockItem item = NewStockItem(service, "Káva");
                // The discount is valid on Day's date only, and the list checks below depend on
                // that one-day range.
                var discount = new DiscountDefinition() { Name = "Happy hour", DiscountCharacter = (int)DiscountCharacter.Automatic, ValidFrom = Day.Date, ValidTo = Day.Date };
                // The conditions are given StockItem objects rather than keys, yet the read-back
                // must return the price and the item's name.
                discount.DiscountStockItem.Add(new DiscountStockItem() { StockItem = item, UnitPrice = 25 });
                discount.DiscountStockItemCondition.Add(new DiscountStockItemCondition() { StockItem = item });
                discount = service.SaveDiscountDefinition(discount);

                // Categories and departments come back as lists of entries with a Selected flag. A
                // link is made by setting the flag on one entry and saving the whole list.
                var categories = service.GetDiscountStockCategories(discount.pkID, 0);
                categories.Single(c => c.StockCategoryID == item.StockCategory_FK).Selected = true;
                service.SaveDiscountStockCategories(discount.pkID, categories);
                var departments = service.GetDiscountDepartments(discount);
                departments.Single(d => d.DepartmentID == 1).Selected = true;
                service.SaveDiscountDepartment(discount.pkID, departments);

                var read = service.GetDiscountDefinition(discount.pkID);
                Assert.Equal(25M, read.DiscountStockItem.Single().UnitPrice);
                Assert.Equal("Káva", read.DiscountStockItemCondition.Single().StockItem.Name);
                Assert.Equal(1, read.DiscountDepartment.Single().Department_FK);
                Assert.True(service.GetDiscountStockCategories(discount.pkID, 0).Single(c => c.StockCategoryID == item.StockCategory_FK).Selected);
                // A valid-to of Day.Date must still include Day at midday, so the end date counts
                // as the whole day, while the next day falls outside.
                Assert.Contains(service.GetDiscountDefinitionList(Day), d => d.pkID == discount.pkID);
                Assert.DoesNotContain(service.GetDiscountDefinitionList(Day.AddDays(1)), d => d.pkID == discount.pkID);

                // An empty definition must be refused with ApplicationException.
                Assert.Throws<ApplicationException>(() => service.SaveDiscountDefinition(new DiscountDefinition()));
            }
        }

        [Fact]
        public void GeneratedVouchersAreUniqueAndValidToTheirDate()
        {
            using (var service = NewService())
            {
                var discount = service.SaveDiscountDefinition(new DiscountDefinition() { Name = "Kupón", DiscountCharacter = (int)DiscountCharacter.Voucher });
                // Fifty generated codes of length 12 must all differ.
                var codes = Enumerable.Range(0, 50).Select(i => service.GenerateVoucher(12)).ToList();
                Assert.Equal(50, codes.Distinct().Count());
                Assert.All(codes, c => Assert.Equal(12, c.Length));

                var voucher = new DiscountVoucher() { DiscountDefinition_FK = discount.pkID, VoucherCode = codes[0], ValidFrom = Day, ValidTo = Day.AddDays(30) };
                service.SaveDiscountVoucher(voucher);
                Assert.Equal(Day.AddDays(30), service.GetDiscountDefinition(discount.pkID).DiscountVoucher.Single().ValidTo);
                // A second voucher with a code already saved must be refused.
                Assert.Throws<ApplicationException>(() => service.SaveDiscountVoucher(new DiscountVoucher() { DiscountDefinition_FK = discount.pkID, VoucherCode = codes[0] }));
                // A new service instance must not produce the first code again.
                Assert.NotEqual(codes[0], NewService().GenerateVoucher(12));
            }
        }

        [Fact]
        public void ComplaintIsSavedWithItsBillItemAndChecked()
        {
            using (var service = NewService())
            {
                POSBill bill = NewBill(service, NewTill(service), BillState.Closed, 1, 60, Day);
                // With no start date and an end a day after Day, the new till's only bill is
                // found, and its single item is the one NewBill added.
                POSBillItem item = service.GetPOSBillList(bill.POSConfig_FK, null, Day.AddDays(1), BillStateForList.All, null).Single().POSBillItem.Single();
                // The complaint is linked by the bill item object and by contact key 1. The
                // read-back must reach the bill number through the item.
                var complaint = new Complaint() { ComplaintDate = Day, ComplaintState = (int)ComplaintState.New, CustomComplaintNo = "R-1", POSBillItem = item, Contact_FK = 1 };
                service.SaveComplaint(complaint);

                var read = service.GetComplaint(complaint.pkID);
                Assert.Equal(bill.BillNo, read.POSBillItem.POSBill.BillNo);
                Assert.Equal(1, read.Contact.pkID);
                Assert.Contains(service.GetComplaintList(Day.Date, Day.Date.AddDays(1), ComplaintState.New, 1), c => c.pkID == complaint.pkID);
                Assert.DoesNotContain(service.GetComplaintList(Day.Date, Day.Date.AddDays(1), ComplaintState.Rejected, null), c => c.pkID == complaint.pkID);

                // A 51-character complaint number is too long, so saving must fail with
                // ValidationException.
                complaint.CustomComplaintNo = new string('9', 51);
                Assert.Throws<ValidationException>(() => service.SaveComplaint(complaint));
            }
        }
    }
}
