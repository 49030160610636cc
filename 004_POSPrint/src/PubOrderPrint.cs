/*
 * Prints a production ticket for a pub order group on each printer named in its
 * semicolon-separated PubProductionPrinter list. The ticket is either drawn through the inherited
 * PrintDocument or sent as plain text to the Windows spooler. DoPrint stores the order, number,
 * area, table and current user in fields, then starts each copy. PrintPage and RawPrint read those
 * fields, so they depend on DoPrint having set them. SetPrinter supplies margins, font and
 * trailing blank rows beforehand.
 */
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Services;
using POS.Security;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;

namespace POS.Print
{
    public class PubOrderPrint : PrintBase, IOrderPrint
    {
        private PUBOrderGroup _order = null;
        private string _userName;
        private string _orderNo;
        private string _tableName;
        private string _areaName;
        private int _countOfEmptyRowsAtEnd;

        public PubOrderPrint()
        {
            // Narrower side margins than the base 10 mm; top and bottom stay at 10 until
            // SetPrinter.
            _marginLeft = 5;
            _marginRight = 5;
        }

        public void SetPrinter(int leftMargin, int rightMargin, decimal fontSizeRatio, int countOfEmptyRowsAtEnd, string fontName)
        {
            _marginLeft = leftMargin;
            _marginRight = rightMargin;
            // Top and bottom margins take the left margin's value.
            _marginTop = _marginBottom = _marginLeft;
            _sizeRatio = fontSizeRatio;
            _fontName = fontName;
            _countOfEmptyRowsAtEnd = countOfEmptyRowsAtEnd;
        }

        public void DoPrint(PUBOrderGroup pubOrder, string OrderNo, string areaName, string tableName, bool rawMode)
        {
            string commaPrinters = pubOrder.PubProductionPrinter;

            // Each name is trimmed and made current before its copies print; a blank entry leaves
            // the previously set printer in place.
            string[] pcs = commaPrinters.Split(';');
            foreach (string pc in pcs) // pak si to foruje a printne
            {
                // priradit printere do tiskovny a vytisknout
                SetPrinterName(pc.Trim());
                _order = pubOrder;
                _orderNo = OrderNo;
                _tableName = tableName;
                _areaName = areaName;
                // A null first name becomes empty, so the name then starts with a space.
                _userName = string.Format("{0} {1}", DataServiceContext.Current.User.FirstName ?? "", DataServiceContext.Current.User.LastName);
                // An order without items prints nothing; otherwise CountOfCopy jobs go to each
                // printer, and none when that count is zero or less.
                if (_order.Items.Count() > 0)
                {
                    for (int i = 0; i < pubOrder.CountOfCopy; i++)
                    {
                        if (rawMode)
                        {
                            RawPrint();
                        }
                        else
                        {
                            Document.Print();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// HasMorePages is never set, so each ticket is a single page.
        /// </summary>
        protected override void PrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            float yPos;
            float[] widths1 = new float[] { 15, 65, 20 };
            float[] widths2 = new float[] { 45, 55 };

            StringFormat[] formats2 = new StringFormat[] { _fmText, _fmText };

            StringFormat[] formats3 = new StringFormat[] { _fmText, _fmText, _fmNumber };

            POSFontStyle[] style1 = new POSFontStyle[] { POSFontStyle.MiddleBold, POSFontStyle.MiddleBold, POSFontStyle.MiddleBold };
            // A new array holds the first enum value, Normal, in both entries.
            POSFontStyle[] style2 = new POSFontStyle[2];
            POSFontStyle[] style3 = new POSFontStyle[] { POSFontStyle.MiddleBold, POSFontStyle.MiddleBold };
            // Must come before any drawing, because it creates the fonts and line heights used
            // below.
            base.PrintPage(e);

            yPos = e.MarginBounds.Top;
            // The ticket starts two normal lines below the top margin.
            yPos += _lineHeight * 2;
            PrintTableLine(e, ref yPos, new string[] { "OBJEDNÁVKA č.:", _orderNo }, widths2, formats2, style3);
            if ((_areaName != null) || (_tableName != null))
            {
                // The slash appears only when both parts are set, as in "Bar/5"; a single part
                // prints without it.
                PrintTableLine(e, ref yPos, new string[] { "Stůl:", string.Format("{0}{2}{1}", _areaName, _tableName, (_areaName != null && _tableName  != null) ? "/" : "") }, widths2, formats2, style3);
            }
            PrintTableLine(e, ref yPos, new string[] { "Středisko:", _order.PubProductionName }, widths2, formats2, style2);          
            PrintTableLine(e, ref yPos, new string[] { "Pracovník:", _userName }, widths2, formats2, style2);
            PrintTableLine(e, ref yPos, new string[] { "Datum a čas:", DateTime.Now.ToString() }, widths2, formats2, style2);
            yPos += _lineHeight;
            // Items print in BillItemID order and zero-quantity items are skipped; the quantity
            // shows at most one decimal, so 2 prints as "2 x" and 2.5 as "2.5 x", and the price
            // has none.
            foreach (PUBOrderItem item in _order.Items.OrderBy(p => p.BillItemID))
            {
                if (item.Quantity != 0)
                {
                    // Wrapping lets a long item name take several lines in its 65% column, and the
                    // row grows to match.
                    PrintTableLine(e, ref yPos, new string[] { string.Format("{0:0.#} x", item.Quantity), item.StockItemName, item.Price.ToString("N0") }, widths1, formats3, style1, true);                
                    if (item.Note != null && item.Note.Length > 0)
                    {
                        // poznamka pod polozku
                        SizeF measuredSize = e.Graphics.MeasureString(item.Note, _printBoldFont, e.MarginBounds.Width);
                        e.Graphics.DrawString(item.Note, _printBoldFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, yPos, e.MarginBounds.Width, measuredSize.Height), _fmText);
                        yPos += measuredSize.Height;
                    }
                    // A half-line gap separates items.
                    yPos = yPos + (_lineHeight / 2);
                }
            }
            // Empty rows only move the position; the dot at their end is drawn content at that
            // height.
            if (_countOfEmptyRowsAtEnd != 0)
            {
                yPos += _lineHeight * _countOfEmptyRowsAtEnd;
                e.Graphics.DrawString(".", _printFont, Brushes.Black, new PointF((float)e.MarginBounds.Left, yPos));
            }

        }        

        /// <summary>
        /// Builds the same ticket as text, one "\n" per line, without prices; the area/table line
        /// is always present, even when either part is null.
        /// </summary>
        public void RawPrint()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("OBJEDNÁVKA č.: {0}\n", _orderNo));
            sb.Append(string.Format($"Stůl: {_areaName}/{_tableName}\n"));            
            sb.Append(string.Format("Středisko: {0}\n", _order.PubProductionName));
            sb.Append(string.Format("Pracovník: {0}\n", _userName));
            sb.Append(string.Format("Datum a čas: {0}\n", DateTime.Now.ToString()));
            sb.Append("\n");
            foreach (PUBOrderItem item in _order.Items.OrderBy(p => p.BillItemID))
            {
                if (item.Quantity != 0)
                {
                    sb.Append(string.Format("{0:0.#} x {1}\n", item.Quantity, item.StockItemName));
                    if (item.Note != null && item.Note.Length > 0)
                    {
                        foreach (string line in item.Note.SplitByLength(_rawPrintLineLen))
                        {
                            sb.Append(line);
                            sb.Append("\n");
                        }
                    }
                }
            }

            for (int i = 0; i < _countOfEmptyRowsAtEnd; i++)
            {
                sb.Append("\n");
            }

            // The no-break space is replaced with a plain space because SendStringToPrinter
            // encodes as ASCII, where it would become '?'.
            string printString = sb.ToString().RemoveDiacritics().Replace('\u00A0',' ');

            // The printer chosen by SetPrinterName is taken from the document settings.
            var printer = Document.PrinterSettings;
            RawPrinterHelper.SendStringToPrinter(printer.PrinterName, printString);

            // Sent as its own spooler job after the text.
            byte[] bufferToPrint = new byte[] { 0x1D, 0x56, 0x42, 0x00, 0x0A}; //cut
            string stringToPrint = System.Text.Encoding.ASCII.GetString(bufferToPrint);
            RawPrinterHelper.SendStringToPrinter(printer.PrinterName, stringToPrint);
        }

        public bool PrintOrderBeforeFinishBill
        {
            get 
            {
                return false;
            }
        }
    }
}
