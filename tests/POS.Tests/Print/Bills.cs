/*
 * Builds the bills the print tests give to BillPrint, and swaps the service locator for fakes that
 * answer the few system and account calls BillPrint makes. Item computes a line's totals, Deposit
 * adds a deposit to such a line, and Bill attaches the lines to a closed crown bill paid with 200.
 * UseServices must run before printing so that the locator holds these fakes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using POS.DataService;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.Tests.Print
{
    /// <summary>A till's bill and the system and account services BillPrint reads, as the till hands them over.</summary>
    static class Bills
    {
        /// <summary>
        /// The default currency at exchange rate 1, returned by the bill and by both currency
        /// lookups.
        /// </summary>
        public static readonly Currency Crown = new Currency { pkID = 1, Code = "CZK", ExchangeRate = 1M, format = "N2", isDefault = true };

        public static void UseServices()
        {
            // Only MainContact gets a value (contact 1), and every other key answers null; members
            // not named here throw NotSupportedException through Fake. The tax list puts 21 %
            // first and 12 % second.
            var system = new Fake<ISystemService>()
                .On("GetConfigValue", a => (ConfigKey)a[0] == ConfigKey.MainContact ? (object)(int?)1 : null)
                .On("GetDefaultCurency", a => Crown)
                .On("GetCurrencyList", a => new List<Currency> { Crown })
                .On("GetTaxes", a => new List<Tax> { new Tax { ListOrder = 1, Value = 21M }, new Tax { ListOrder = 2, Value = 12M } });
            var account = new Fake<IAccountService>()
                .On("GetContact", a => new Contact { pkID = 1, CompanyName = "U Lva s.r.o.", VatNo = "CZ12345678" });
            PrintEnvironment.Services(system.Object, account.Object);
        }

        public static POSBill Bill(POSConfig cfg, decimal billAmount, params POSBillItem[] items)
        {
            // The customer always pays 200 and gets the rest back: a 125 bill returns 75, and a
            // -48 return bill returns 248.
            var bill = new POSBill
            {
                POSConfig = cfg, BillNo = "2026000123", UserName = "Jana Nováková", State = BillState.Closed,
                Created = new DateTime(2026, 12, 14, 18, 30, 0), Closed = new DateTime(2026, 12, 14, 18, 31, 0),
                PaymentType = 1, Currency = Crown, ExchangeRate = 1M, BillAmount = billAmount, PaidAmount = 200M, ReturnedAmount = 200M - billAmount
            };
            foreach (var item in items)
            {
                // Each line points back to its bill as well as sitting in the bill's list.
                item.POSBill = bill;
                bill.POSBillItem.Add(item);
            }
            return bill;
        }

        public static POSConfig Config()
        {
            return new POSConfig
            {
                Name = "Pokladna 1", Number = "1", BillHeader = "U Lva\nHlavní 1, Praha", Advertisement = "Děkujeme za návštěvu",
                BillFont = "DejaVu Sans", BillFontSizeRatio = 1M, BillMarginLeft = 4, BillMarginRight = 4,
                BillTextColumnSize = 60, BillVatColumnSize = 10, BillPriceColumnSize = 30, BillPrintVatSummary = true
            };
        }

        /// <summary>A bill line at the unit price with VAT, the totals computed as the till stores them.</summary>
        public static POSBillItem Item(string name, decimal quantity, decimal unitPriceWithVat, decimal vat)
        {
            // Worked example: 2 × 45 gives 90 for all three totals, and UnitPrice is the price
            // without VAT, 45 / 1.21 = 37.19 after rounding.
            decimal total = quantity * unitPriceWithVat;
            return new POSBillItem
            {
                ShortName = name, Quantity = quantity, SaleVat = vat, UnitPriceWithVat = unitPriceWithVat,
                UnitPrice = Math.Round(unitPriceWithVat / (1M + vat / 100M), 2), TotalPriceWithVat = total,
                TotalPriceWithCaseAndVat = total, TotalPriceWithCaseAndVatAndDiscount = total,
                StockItem = new StockItem { pkID = name.GetHashCode(), ItemNo = "100" + name.Length, StockCategory = new StockCategory { Name = "Nápoje" }, StockUnit = new StockUnit { Name = "ks" } }
            };
        }

        /// <summary>The line with a deposit (bottle or crate) at the price with VAT on each piece, at the line's VAT rate.</summary>
        public static POSBillItem Deposit(POSBillItem item, decimal casePriceWithVat)
        {
            item.HasCase = true;
            item.CasePriceWithVat = casePriceWithVat;
            item.CaseVat = item.SaleVat;
            item.TotalCasePriceWithVat = casePriceWithVat * item.Quantity;
            // The deposit goes only into the with-case totals, so 2 beers at 45 with a 3 deposit
            // go from 90 to 96. The same item is changed and returned, so Deposit can wrap an Item
            // call.
            item.TotalPriceWithCaseAndVat += item.TotalCasePriceWithVat;
            item.TotalPriceWithCaseAndVatAndDiscount += item.TotalCasePriceWithVat;
            return item;
        }
    }
}
