/*
 * Prints bills as raw text through BillPrint and reads back the two jobs this produces, the
 * receipt text and a separate cut command, from the default printer. RawPrint counts the printer's
 * jobs before printing, so only the new ones are checked. The text is split into lines, and Line
 * matches a 40-character row with a label on the left and an amount at the right edge. The bills
 * and services come from Bills, with Czech settings set by PrintEnvironment.
 */
using System.Linq;
using System.Text;
using POS.Print;
using Xunit;

namespace POS.Tests.Print
{
    /// <summary>Raw receipts go through the spooler stand-in (stubs/winspool) to the default CUPS printer's folder.</summary>
    [Collection("Print")]
    public class BillPrintTests
    {
        public BillPrintTests()
        {
            PrintEnvironment.Czech();
            Bills.UseServices();
        }

        private static string[] RawPrint(POS.DataService.Model.POSBill bill, out byte[] cut)
        {
            string printer = new System.Drawing.Printing.PrinterSettings().PrinterName;
            // Counting the existing jobs first lets RawJobs return only the jobs that this print
            // added.
            int before = PrintEnvironment.RawJobs(printer, 0).Length;
            var print = new BillPrint();
            print.Bill = bill;
            print.RawPrint();
            var jobs = PrintEnvironment.RawJobs(printer, before);
            // Exactly two new jobs are expected: the receipt text first, then the cut.
            Assert.Equal(2, jobs.Length);
            cut = jobs[1];
            return Encoding.ASCII.GetString(jobs[0]).Split('\n');
        }

        private static bool Line(string line, string left, string right)
        {
            // True for a full 40-character line that starts with the label and ends with a space
            // and the amount, so the amount is right-aligned.
            return line.Length == 40 && line.StartsWith(left) && line.EndsWith(" " + right);
        }

        [Fact]
        public void RawReceiptHoldsTheItemsTheTotalAndThenTheCut()
        {
            byte[] cut;
            var lines = RawPrint(Bills.Bill(Bills.Config(), 125M, Bills.Item("Pivo", 2M, 45M, 21M), Bills.Item("Limonáda", 1M, 35M, 12M)), out cut);

            // 2 × 45 = 90 for the beer line. The output is ASCII, so "Limonáda" prints without its
            // accent and the currency as "Kc".
            Assert.Contains(lines, l => Line(l, "2x45,00 - Pivo", "90,00 Kc"));
            Assert.Contains(lines, l => Line(l, "Limonada", "35,00 Kc"));
            Assert.Contains(lines, l => Line(l, "Celkem", "125,00 Kc"));
            // The items sum to 125, which equals the bill amount, so no rounding line is printed.
            Assert.DoesNotContain(lines, l => l.StartsWith("Zaokrouhleni"));
            // The second job is compared byte for byte.
            Assert.Equal(new byte[] { 0x1D, 0x56, 0x42, 0x00, 0x0A }, cut);
        }

        [Fact]
        public void RawReceiptRoundsToTheBillAmountAndSumsVatPerRate()
        {
            byte[] cut;
            var lines = RawPrint(Bills.Bill(Bills.Config(), 126M, Bills.Item("Pivo", 2M, 45.30M, 21M), Bills.Item("Limonáda", 1M, 35.10M, 12M)), out cut);

            // 2 × 45.30 + 35.10 = 125.70, and a bill amount of 126 leaves a rounding of 0.30.
            Assert.Contains(lines, l => Line(l, "Celkem", "125,70 Kc"));
            Assert.Contains(lines, l => Line(l, "Zaokrouhleni", "0,30 Kc"));
            Assert.Contains(lines, l => Line(l, "Celkem k platbe", "126,00 Kc"));
            Assert.Contains(" Sazba     Zaklad       DPH       Celkem", lines);
            // Each rate's base is the gross sum divided by 1 plus the rate: 90.60 / 1.21 ≈ 74.88
            // with VAT 15.72, and 35.10 / 1.12 ≈ 31.34 with VAT 3.76.
            Assert.Contains("   21%      74,88     15,72        90,60", lines);
            Assert.Contains("   12%      31,34      3,76        35,10", lines);
        }

        [Fact]
        public void RawReceiptWithTheVatColumnKeepsTheConfiguredColumnsWithinTheLine()
        {
            var cfg = Bills.Config();
            cfg.BillPrintVatColumn = true;
            byte[] cut;
            var lines = RawPrint(Bills.Bill(cfg, 125M, Bills.Item("Pivo", 2M, 45M, 21M), Bills.Item("Limonáda", 1M, 35M, 12M)), out cut);

            Assert.All(lines, l => Assert.True(l.Length <= 40, l));
            // The config's column sizes 60, 10 and 30 give 24, 4 and 12 of the 40 characters,
            // matching the padding widths expected here.
            Assert.Contains("2x45,00 - Pivo".PadRight(24) + "21%".PadLeft(4) + "90,00 Kc".PadLeft(12), lines);
            Assert.Contains("Limonada".PadRight(24) + "12%".PadLeft(4) + "35,00 Kc".PadLeft(12), lines);
        }

        [Fact]
        public void GroupedReceiptMergesLinesOfTheSameItemAndPrice()
        {
            var cfg = Bills.Config();
            cfg.BillGroupItems = true;
            var pivo = Bills.Item("Pivo", 1M, 45M, 21M);
            var again = Bills.Item("Pivo", 1M, 45M, 21M);
            // Item builds a new StockItem on each call, so the second line is pointed at the first
            // line's stock item for both lines to be the same item.
            again.StockItem = pivo.StockItem;
            byte[] cut;
            var lines = RawPrint(Bills.Bill(cfg, 125M, pivo, Bills.Item("Limonáda", 1M, 35M, 12M), again), out cut);

            // The two 1 × 45 lines print as one 2 × 45 = 90 line, and no single 45 line remains.
            Assert.Contains(lines, l => Line(l, "2x45,00 - Pivo", "90,00 Kc"));
            Assert.DoesNotContain(lines, l => Line(l, "Pivo", "45,00 Kc"));
        }
    }
}
