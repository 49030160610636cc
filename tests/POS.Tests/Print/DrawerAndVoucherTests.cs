/*
 * Checks two print paths by what they actually produce. Opening the cash drawer must add exactly
 * one raw job to the default printer. Printing the vouchers a bill generated must render one
 * preview page whose Code 128 barcodes carry the voucher codes. Both tests change shared print
 * state through PrintEnvironment, so they sit in the "Print" collection, which xUnit never runs in
 * parallel with itself.
 */
using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Print;
using Xunit;
using ZXing;

namespace POS.Tests.Print
{
    [Collection("Print")]
    public class DrawerAndVoucherTests
    {
        [Fact]
        public void DrawerOpensWithEscPOnTheDefaultPrinter()
        {
            string printer = new System.Drawing.Printing.PrinterSettings().PrinterName;
            // Counts the jobs already spooled so the later RawJobs call, which starts at this
            // offset, sees only what the drawer call added.
            int before = PrintEnvironment.RawJobs(printer, 0).Length;

            // Null leads to the default printer, as the assertion on that printer's jobs shows.
            DrawerHelper.OpenDrawer(null);

            // Exactly one new job is allowed, and it must hold these five bytes and nothing more.
            Assert.Equal(new[] { new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA } }, PrintEnvironment.RawJobs(printer, before));
        }

        [Fact]
        public void VouchersOfTheBillPrintAsCode128()
        {
            PrintEnvironment.Czech();
            // Only the MainContactId key gets an answer (contact 1). Every other config key
            // returns null.
            var system = new Fake<ISystemService>()
                .On("GetConfigValue", a => (ConfigKey)a[0] == ConfigKey.MainContactId ? (object)1 : null)
                .On("GetDepartments", a => new List<Department> { new Department { pkID = 1, Name = "Praha" }, new Department { pkID = 2, Name = "Brno" } })
                .On("GetContact", a => new Contact { pkID = 1, Email1 = "info@ulva.example" });
            PrintEnvironment.Services(system.Object);
            var bill = Bills.Bill(Bills.Config(), 125M, Bills.Item("Pivo", 2M, 45M, 21M));
            var discount = new DiscountDefinition { pkID = 3, Name = "Sleva 10 % na příští nákup" };
            // The discount is bound to department 1 only.
            discount.DiscountDepartment.Add(new DiscountDepartment { Department_FK = 1, Department = new Department { pkID = 1, Name = "Praha" } });
            bill.GeneratedVouchers.Add(new DiscountVoucher { VoucherCode = "26120001", DiscountDefinition = discount });
            bill.GeneratedVouchers.Add(new DiscountVoucher { VoucherCode = "26120002", DiscountDefinition = discount });
            var print = new VoucherPrint();
            print.Bill = bill;

            // Single below requires both vouchers to land on one rendered page.
            var pages = PrintEnvironment.Preview(print.Document);

            var reader = new BarcodeReader();
            reader.Options.PossibleFormats = new[] { BarcodeFormat.CODE_128 };
            reader.Options.TryHarder = true;
            // DecodeMultiple returns results in no fixed order, so the texts are sorted before
            // comparing.
            Assert.Equal(new[] { "26120001", "26120002" }, reader.DecodeMultiple(pages.Single()).Select(r => r.Text).OrderBy(t => t));
        }
    }
}
