/*
 * Renders label sheets through PrintEnvironment.Preview and inspects the page bitmaps. A
 * shelf-label sheet is checked cell by cell for ink, to see which grid positions were used. A
 * barcode label is decoded with ZXing to confirm the EAN-13 it carries. The constructor installs a
 * fake account service before each test, so labels find a country name and the company contact.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Print;
using Xunit;
using ZXing;

namespace POS.Tests.Print
{
    /// <summary>Label sheets as POS.Expert shows them in its print preview (pages rendered as bitmaps).</summary>
    [Collection("Print")]
    public class LabelPrintTests
    {
        public LabelPrintTests()
        {
            PrintEnvironment.Czech();
            // GetConfigValue answers only ConfigKey.Company (contact 1). Every other key gets
            // null.
            var account = new Fake<IAccountService>()
                .On("GetEnumeration", a => new Dictionary<object, string> { { "CZ", "Česká republika" } })
                .On("GetConfigValue", a => (ConfigKey)a[0] == ConfigKey.Company ? (object)1 : null)
                .On("GetContact", a => new Contact { pkID = 1, CompanyName = "U Lva" });
            PrintEnvironment.Services(account.Object);
        }

        private static StockItem Beer()
        {
            var beer = new StockItem
            {
                pkID = 1, ItemNo = "1001", ShortName = "Pivo 0,5", Ean1 = "859400000001", OriginCountry = "CZ",
                DefaultPrice_FK = 1, DefaultPrice = new StockItemPrice { PriceLevel = 1, SalePriceWithVAT = 45M },
                StockUnit_FK = 1, ContentUnit_FK = 2, ContentQuantity = 0.5M, ContentUnit = new StockUnit { Name = "l" }
            };
            // A second price level beside the default level-1 price of 45.
            beer.StockItemPrices.Add(new StockItemPrice { PriceLevel = 2, SalePriceWithVAT = 52M });
            return beer;
        }

        /// <summary>Whether the middle of a label cell (where its name and price go) has anything drawn.</summary>
        private static bool Printed(Bitmap page, int column, int row, int columns, int rows, int margin)
        {
            // Splits the area inside the margins evenly into cells. Rows 25 % to 90 % of the cell
            // height are scanned, with columns inset 5 px on each side. Any pixel darker than
            // brightness 0.5 counts as printed. The first dark pixel returns true.
            float width = (page.Width - 2f * margin) / columns, height = (page.Height - 2f * margin) / rows;
            for (int y = (int)(margin + (row + 0.25f) * height); y < margin + (row + 0.9f) * height; y++)
                for (int x = (int)(margin + column * width + 5); x < margin + (column + 1) * width - 5; x++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                        return true;
            return false;
        }

        [Fact]
        public void ShelfLabelSheetSkipsUsedLabelsAndRepeatsEachItem()
        {
            var lemonade = new StockItem { pkID = 2, ItemNo = "1002", ShortName = "Limonáda", DefaultPrice = new StockItemPrice { SalePriceWithVAT = 35M } };
            // The 3 and 7 here match the grid of 3 columns and 7 rows that the checks assume.
            var print = new LabelsPrint(3, 7, 50, 50, true, true, true, 2, false, 2, 1);
            print.StockItems = new List<StockItem> { Beer(), lemonade };

            var pages = PrintEnvironment.Preview(print.Document);

            Assert.Single(pages);
            // The margin of 50 in tenths of a millimetre (254 per inch) gives 50 / 254 × 96 ≈
            // 18.9, rounded to 19 px at 96 dpi.
            int margin = (int)System.Math.Round(50 / 254.0 * 96);
            // Cell i is at column i % 3 and row i / 3, covering all 21 cells.
            var filled = Enumerable.Range(0, 21).Select(i => Printed(pages[0], i % 3, i / 3, 3, 7, margin)).ToArray();
            // Cell 0 stays empty and cells 1–4 are filled, so the sheet skips one used label and
            // prints each of the two items twice. The count rules out ink anywhere else.
            Assert.Equal(new[] { false, true, true, true, true, false }, filled.Take(6));
            Assert.Equal(4, filled.Count(f => f));
        }

        [Fact]
        public void BarcodeLabelCarriesTheEan13WithItsCheckDigit()
        {
            // ItemToPrint.Ean1 selects the item's Ean1 field as the barcode content.
            var print = new BarCodePrint(1, 8, 50, 50, true, true, true, false, false, BarCodePrint.ItemToPrint.Ean1);
            print.StockItems = new List<BarCodePrint.BarCodePrintItem> { new BarCodePrint.BarCodePrintItem { stockItem = Beer(), CountOfCopy = 1 } };

            var pages = PrintEnvironment.Preview(print.Document);

            var reader = new BarcodeReader();
            reader.Options.PossibleFormats = new[] { BarcodeFormat.EAN_13 };
            reader.Options.TryHarder = true;
            var read = reader.Decode(pages.Single());
            Assert.NotNull(read);
            // The check digit of 859400000001, with weights 1 and 3 alternating from the left, is
            // 8+15+9+12+3 = 47, and (10 − 7) % 10 = 3.
            Assert.Equal("8594000000013", read.Text);
        }
    }
}
