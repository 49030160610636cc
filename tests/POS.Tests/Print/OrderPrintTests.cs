/*
 * Sends a kitchen order through PubOrderPrint to a named production printer and reads back the raw
 * jobs. Each copy must appear as a text job followed by a separate cut job. The text is plain
 * ASCII with accents removed, and the note is wrapped at 40 characters. The header lines come from
 * the call's arguments, the order group and the user set on DataServiceContext.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Services;
using POS.Print;
using POS.Security;
using Xunit;

namespace POS.Tests.Print
{
    /// <summary>A kitchen order as the till sends it to the production printers, in raw mode (spooler stand-in).</summary>
    [Collection("Print")]
    public class OrderPrintTests
    {
        [Fact]
        public void KitchenOrderPrintsEachCopyWithTableItemsAndNotesThenCuts()
        {
            // Every config key returns null.
            PrintEnvironment.Services(new Fake<ISystemService>().On("GetConfigValue", a => null).Object);
            // The printed worker line is built from this user's names.
            DataServiceContext.Current.User = new User { pkID = 7, FirstName = "Jana", LastName = "Nováková" };
            var order = new PUBOrderGroup
            {
                PubProductionName = "Kuchyně", PubProductionPrinter = "KitchenPrinter", CountOfCopy = 2,
                Items = new List<PUBOrderItem>
                {
                    new PUBOrderItem { BillItemID = 2, StockItemName = "Limonáda", Quantity = 0M },
                    new PUBOrderItem { BillItemID = 1, StockItemName = "Guláš", Quantity = 2M, Note = "bez cibule, knedlík místo chleba, prosím rychle" }
                }
            };
            string printer = "KitchenPrinter";
            // Counts the jobs already spooled so that only this order's jobs are compared.
            int before = PrintEnvironment.RawJobs(printer, 0).Length;

            new PubOrderPrint().DoPrint(order, "17", "Zahrádka", "5", true);

            var jobs = PrintEnvironment.RawJobs(printer, before);
            // Two copies times a text job and a cut job gives four jobs. jobs[2] is the second
            // copy's text.
            Assert.Equal(4, jobs.Length);
            var lines = Encoding.ASCII.GetString(jobs[2]).Split('\n');
            Assert.Equal(new[] { "OBJEDNAVKA c.: 17", "Stul: Zahradka/5", "Stredisko: Kuchyne", "Pracovnik: Jana Novakova" }, lines.Take(4));
            // The zero-quantity item is left out. The note breaks after "prosim", at character 40,
            // and the rest of the line keeps its leading space. The empty last element comes from
            // the final newline.
            Assert.Equal(new[] { "2 x Gulas", "bez cibule, knedlik misto chleba, prosim", " rychle", "" }, lines.Skip(6));
            Assert.Equal(new byte[] { 0x1D, 0x56, 0x42, 0x00, 0x0A }, jobs[1]);
            Assert.Equal(jobs[1], jobs[3]);
        }
    }
}
