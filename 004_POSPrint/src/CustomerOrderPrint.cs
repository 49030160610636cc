/*
 * Prints a one-page customer slip on the bill printer with a heading, the bill's order number in a
 * large font, and the current date and time, each centred in one full-width column. DoPrint must
 * store the bill before Document.Print runs, because PrintPage reads it.
 */
using POS.DataService.ModelView;
using System.Drawing.Printing;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.Print
{
    public class CustomerOrderPrint : PrintBase
    {
        POSBill _bill;
        public CustomerOrderPrint()
            : base()
        {
            this._marginLeft = 5;
            this._marginRight = 5;
        }
       
        public void SetPrinter(int leftMargin, int rightMargin, decimal fontSizeRatio, int countOfEmptyRowsAtEnd)
        {
            this._marginLeft = leftMargin;
            this._marginRight = rightMargin;
            // Top and bottom margins copy the left margin, so SetPrinter(8, 4, 1, 0) gives 8 on
            // the top, left and bottom and 4 on the right.
            this._marginTop = this._marginBottom = this._marginLeft;
            this._sizeRatio = fontSizeRatio;
        }

        public void DoPrint(POSBill bill)
        {
            _bill = bill;
            this.SetPrinterName(_bill.POSConfig.BillPrinterPath);
            Document.Print();
        }
        
        protected override void PrintPage(PrintPageEventArgs e)
        {
            var columnWidths = new[] { 100f };
            var format = new[] { this._fmCenter };
            var fonts = new[] { POSFontStyle.Normal };
            var fonts2 = new[] { POSFontStyle.Big };

            base.PrintPage(e);
            // Content starts two line heights below the top margin. PrintTableLine advances yPos
            // by ref, and an extra line height separates each row.
            float yPos = e.MarginBounds.Top;

            yPos += _lineHeight * 2;
            PrintTableLine(e, ref yPos, new[] { "Vaše číslo objednávky" }, columnWidths, format, fonts, false);
            yPos += _lineHeight;
            PrintTableLine(e, ref yPos, new[] { _bill.OrderNo }, columnWidths, format, fonts2, false);
            yPos += _lineHeight;
            PrintTableLine(e, ref yPos, new[] { "Datum a čas: " + System.DateTime.Now.ToString() }, columnWidths, format, fonts, false);
            yPos += _lineHeight;
        }
    }
}
