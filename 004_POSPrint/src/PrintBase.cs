/*
 * Shared base for receipt printing: it draws onto a System.Drawing.Printing.PrintDocument, builds
 * fixed-width text for raw output, and exchanges bytes with a fiscal printer over a serial port.
 * The constructor wires the document's BeginPrint and PrintPage events. On BeginPrint, the
 * millimetre margins are converted, an A4 default is swapped for a narrow custom paper, and the
 * three string formats are created. On each PrintPage, the fonts and line heights are built.
 * Subclasses override PrintPage, call the base first, then lay out rows with PrintTableLine,
 * PrintTextBlock and PrintSeparator, which move a caller-held Y position by reference.
 */
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Security.Authentication.ExtendedProtection;
using System.Threading;

namespace POS.Print
{
    public class PrintBase
    {
        protected enum POSFontStyle { Normal, Bold, Strikeout, Big, MiddleBold };
        /// <summary>
        /// Base font height in millimetres, scaled by _sizeRatio; at ratio 1 normal and bold text
        /// are 3 mm, Big 6 mm, MiddleBold 3.9 mm and small 2.4 mm.
        /// </summary>
        protected const int _defaultFontSize = 3;
        protected PrintDocument _doc;
        /// <summary>
        /// Margins are in millimetres; _doc_BeginPrint converts them to the hundredths of an inch
        /// that Margins expects.
        /// </summary>
        protected int _marginLeft ;
        protected int _marginRight;
        protected int _marginTop;
        protected int _marginBottom;
        protected decimal _sizeRatio;
        protected string _fontName;
        protected Font _printFont;
        protected Font _printBoldFont;
        protected Font _printStrikeoutFont;
        protected Font _printBigFont;
        protected Font _printMiddleBoldFont;
        protected Font _printSmallFont;
        protected float _lineHeight;
        protected float _headerLineHeight;
        protected float _bigLineHeight;
        protected float _middleLineHeight; 
         protected StringFormat _fmText;
        protected StringFormat _fmNumber;
        protected StringFormat _fmCenter;
        /// <summary>
        /// Characters per line for the raw text helpers; centring, chunking and two-column layout
        /// all pad or cut to this width.
        /// </summary>
        protected int _rawPrintLineLen = 40;
        protected Bitmap _logo;

        protected ISystemService ce ; 
        /// <summary>
        /// Requires ServiceLocator.Current to be set up, because InitDataServices must resolve
        /// ISystemService before the logo is read from it.
        /// </summary>
        public PrintBase()
        {
            this.InitDataServices();
            _doc = new PrintDocument();
            _marginLeft = 10;
            _marginRight = 10;
            _marginTop = 10;
            _marginBottom = 10;
            _fontName = "Arial";
            _sizeRatio = 1;
            // The config value is cast directly, so it must be a Bitmap or null.
            _logo = (Bitmap)ce.GetConfigValue(ConfigKey.Logo);
            _doc.BeginPrint += new PrintEventHandler(_doc_BeginPrint);
            _doc.EndPrint += new PrintEventHandler(_doc_EndPrint);
            _doc.PrintPage += new PrintPageEventHandler(_doc_PrintPage);
        }

        public void SetPrinterName(string printerName)
        {
            // Null, blank or "(default)" leaves the current printer name unchanged, which is the
            // system default unless an earlier call set another.
            if (printerName != null && printerName.Trim() != "" && printerName != "(default)")
            {
                _doc.PrinterSettings.PrinterName = printerName;
            }
        }

        void _doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintPage(e);
        }

        /// <summary>
        /// Runs on each page event, so the fonts follow the current _fontName and _sizeRatio and
        /// the heights match the page's Graphics; overrides must call it before drawing anything.
        /// </summary>
        protected virtual void PrintPage(PrintPageEventArgs e)
        {
            _printFont = new Font(_fontName, (float)(_defaultFontSize * _sizeRatio), FontStyle.Regular, GraphicsUnit.Millimeter);
            _printBoldFont = new Font(_fontName, (float)(_defaultFontSize * _sizeRatio), FontStyle.Bold, GraphicsUnit.Millimeter);
            _printStrikeoutFont = new Font(_printFont, FontStyle.Strikeout);
            _printBigFont = new Font(_fontName, (float)(_defaultFontSize * 2 * _sizeRatio), FontStyle.Regular, GraphicsUnit.Millimeter);
            _printMiddleBoldFont = new Font(_fontName, (float)((decimal)_defaultFontSize * 1.3m * _sizeRatio), FontStyle.Bold, GraphicsUnit.Millimeter);
            _printSmallFont = new Font(_fontName, (float)((decimal)_defaultFontSize * _sizeRatio * 0.8m), FontStyle.Regular, GraphicsUnit.Millimeter);
            // GetHeight with the page Graphics gives line spacing in that device's page units, the
            // same units the Y positions use.
            _lineHeight = _printFont.GetHeight(e.Graphics);
            _bigLineHeight = _printBigFont.GetHeight(e.Graphics);
            _middleLineHeight = _printMiddleBoldFont.GetHeight(e.Graphics);
        }

        /// <summary>
        /// Hook for subclasses, called at the end of each job's BeginPrint event after margins,
        /// paper and string formats are set.
        /// </summary>
        public virtual void BeginPrint(PrintEventArgs e)
        {            
        }

        void _doc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Millimetres to hundredths of an inch (mm / 25.4 * 100): 10 mm gives 39.37, rounded
            // to 39, and 5 mm gives 19.685, rounded to 20.
            int marginLeft = Convert.ToInt32((double)(_marginLeft / 254.0) * 1000);
            int marginRight = Convert.ToInt32((double)(_marginRight / 254.0) * 1000);
            int marginTop = Convert.ToInt32((double)(_marginTop / 254.0) * 1000);
            int marginBottom = Convert.ToInt32((double)(_marginBottom / 254.0) * 1000);
            _doc.DefaultPageSettings.Margins = new Margins(marginLeft, marginRight, marginTop, marginBottom);

            // An A4 default is replaced by a custom paper 80 mm wide and 1000 mm long, that is 315
            // by 3937 hundredths of an inch; any other size is kept.
            if (_doc.DefaultPageSettings.PaperSize.Kind == PaperKind.A4)
            {         
                _doc.DefaultPageSettings.PaperSize = new PaperSize("Custom", Convert.ToInt32(80d / 254 * 1000), Convert.ToInt32(1000d / 254 * 1000));
            }

            // The formats are created per job here, before any PrintPage event, so subclass
            // PrintPage code can put them into its format arrays.
            _fmText = new StringFormat();
            _fmText.Alignment = StringAlignment.Near;

            _fmNumber = new StringFormat();
            _fmNumber.Alignment = StringAlignment.Far;

            _fmCenter = new StringFormat();
            _fmCenter.Alignment = StringAlignment.Center;

            this.BeginPrint(e);
        }

        void _doc_EndPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Virtual and called from the base constructor, so an override runs before the subclass
        /// constructor body; ce must be set when it returns.
        /// </summary>
        protected virtual void InitDataServices()
        {         
            this.ce = ServiceLocator.Current.GetInstance<ISystemService>();
        }

        public PrintDocument Document
        {
            get { return _doc; }
        }

        /// <summary>
        /// Draws one row of columns left to right and moves Yposition down by the tallest column.
        /// texts, columnWidthInPercent, formats and fntStyle are indexed together, so the last
        /// three need at least texts.Length entries.
        /// </summary>
        protected void PrintTableLine(PrintPageEventArgs e, ref float Yposition, string[] texts, float[] columnWidthInPercent, StringFormat[] formats, POSFontStyle[] fntStyle, bool wrapText = false)
        {
            float XPosition;
            float colWidth = 0;
            float colHeigth = 0;
            float rowHeigth = 0;
            XPosition = e.MarginBounds.Left;

            for (int i = 0; i < texts.Length; i++)
            {
                // Each column starts where the previous one ended; on the first pass colWidth is
                // 0, so it starts at MarginBounds.Left. Widths {45, 55} on a 300-unit margin width
                // give columns 135 and 165 wide, the second starting at Left + 135.
                XPosition += colWidth;
                colWidth = e.MarginBounds.Width / 100f * columnWidthInPercent[i];

                Font fnt;
                switch (fntStyle[i])
                {
                    case POSFontStyle.Bold:
                        fnt = _printBoldFont;
                        colHeigth = _lineHeight;
                        break;
                    case POSFontStyle.Normal:
                        fnt = _printFont;
                        colHeigth = _lineHeight;
                        break;
                    case POSFontStyle.Strikeout:
                        fnt = _printStrikeoutFont;
                        colHeigth = _lineHeight;
                        break;
                    case POSFontStyle.Big:
                        fnt = _printBigFont;
                        colHeigth = _bigLineHeight;
                        break;
                    case POSFontStyle.MiddleBold:
                        fnt = _printMiddleBoldFont;
                        colHeigth = _middleLineHeight;
                        break;
                    default:
                        fnt = _printFont;
                        break;
                }
                // With wrapping, the cell height is measured for the column width, so long text
                // breaks onto extra lines and the row grows; without it each cell is one line tall
                // for its font.
                if (wrapText)
                {
                    SizeF measuredSize = e.Graphics.MeasureString(texts[i], fnt, (int)colWidth, formats[i]);
                    colHeigth = measuredSize.Height;
                    e.Graphics.DrawString(texts[i], fnt, Brushes.Black, new RectangleF(XPosition, Yposition, colWidth, colHeigth), formats[i]);
                }
                else
                {
                    e.Graphics.DrawString(texts[i], fnt, Brushes.Black, new RectangleF(XPosition, Yposition, colWidth, colHeigth), formats[i]);
                }

                rowHeigth = Math.Max(colHeigth, rowHeigth);
            }

            Yposition += rowHeigth;
        }

        /// <summary>
        /// Draws text in the small font across the whole margin width with the given alignment,
        /// then leaves a gap of a third of a normal line. Null text draws nothing and does not move
        /// YPosition.
        /// </summary>
        protected void PrintTextBlock(PrintPageEventArgs e, string text, ref float YPosition, StringAlignment alignment)
        {
            if (text != null)
            {
                StringFormat fmSmallText = new StringFormat();
                fmSmallText.Alignment = alignment;
                SizeF size1= e.Graphics.MeasureString(text, _printSmallFont, e.MarginBounds.Width);

                e.Graphics.DrawString(text, _printSmallFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, YPosition, e.MarginBounds.Width, size1.Height), fmSmallText);
                YPosition += size1.Height;

                YPosition += _lineHeight / 3;

                fmSmallText.Dispose();
            }
        }

        /// <summary>
        /// Leaves one blank normal line; nothing is drawn.
        /// </summary>
        protected void PrintSeparator(PrintPageEventArgs e, ref float YPosition)
        {
            YPosition += _lineHeight;
        }

        /// <summary>
        /// Centres each newline-separated line in _rawPrintLineLen characters. A trimmed "ABC" gets
        /// (40 - 3) / 2 = 18 leading spaces and is then right-padded to 40; lines of 40 or more are
        /// cut to 40. Lines are joined by "\n", with none after the last.
        /// </summary>
        public string RawPrintCenterText(string text)
        {
            string ret = "";
            string[] lines = text.Split(new string[] { "\n" }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {
                string t1 = lines[i].Trim();
                if (t1.Length < _rawPrintLineLen)
                {
                    ret += t1.PadLeft(t1.Length + (_rawPrintLineLen - t1.Length) / 2).PadRight(_rawPrintLineLen);
                }
                else
                {
                    ret += t1.Substring(0, _rawPrintLineLen);
                }
                if (i < lines.Length - 1)
                {
                    ret += "\n";
                }
            }
            return ret;
        }

        /// <summary>
        /// Cuts text into pieces of _rawPrintLineLen characters, each ending in "\n", then adds one
        /// blank line. An 85-character text gives pieces of 40, 40 and 5; empty text gives just
        /// "\n".
        /// </summary>
        public string RawPrintTextBlock(string text)
        {
            string ret = "";
            
            foreach (string l in Enumerable.Range(0, (int)Math.Ceiling((decimal)text.Length / (decimal)_rawPrintLineLen)).Select(i => text.Substring(i * _rawPrintLineLen, Math.Min(_rawPrintLineLen, text.Length - (i * _rawPrintLineLen)))))
            {
                ret += l + "\n";
            }
            ret += "\n";
            return ret;
        }

        /// <summary>
        /// Right-aligns rightText in a _rawPrintLineLen-wide line after leftText. With a
        /// 6-character right text, a left text of 34 or more is cut to 33 characters, keeping one
        /// space between the columns, and the right text is padded to 7.
        /// </summary>
        public string RawPrintTwoColumnText(string leftText, string rightText)
        {
            if (leftText.Length >= (_rawPrintLineLen - rightText.Length))
            {
                leftText = leftText.Substring(0, (_rawPrintLineLen - rightText.Length) - 1);
            }           
            return leftText + rightText.PadLeft(_rawPrintLineLen - leftText.Length);
        }

        /// <summary>
        /// Sends a three-byte request on an already open port and returns the third character of
        /// the first reply line; it returns (char)0 on a timeout or when that line has two
        /// characters or fewer.
        /// </summary>
        public char GetVarosFiscalStatus(SerialPort port)
        {
            string res;
            byte[] data = new byte[] { 0x1B, 0x21, 0x73 };
            try
            {
                // Bytes go one at a time, each only once CTS is raised.
                for (int i = 0; i < data.Length; i++)
                {
                    WaitForCts(port);
                    port.Write(data, i, 1);
                }
                Thread.Sleep(100);
                res = port.ReadTo("\r\n");
                // The next 34 lines are read and dropped, then both buffers are cleared, so
                // nothing from this reply stays on the port.
                for (int j = 0; j < 34; j++)
                {
                    port.ReadTo("\r\n");
                }
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
            }
            catch (TimeoutException)
            {
                // Both ReadTo and WaitForCts throw TimeoutException when port.ReadTimeout is
                // exceeded.
                return (char)0;
            }


            if (res.Length > 2)
            {
                char status = res[2];

                return status;
            }
            return (char)0;
        }

        /// <summary>
        /// Polls CtsHolding every 5 ms, using the port's ReadTimeout as the limit; past it a
        /// TimeoutException is thrown, and with InfiniteTimeout the wait has no end.
        /// </summary>
        private static void WaitForCts(SerialPort port)
        {
            DateTime start = DateTime.UtcNow;
            while (!port.CtsHolding)
            {
                if (port.ReadTimeout != SerialPort.InfiniteTimeout && (DateTime.UtcNow - start).TotalMilliseconds > port.ReadTimeout)
                    throw new TimeoutException();
                Thread.Sleep(5);
            }
        }
        /// <summary>
        /// Opens the configured serial port, sends data byte by byte under CTS flow control, reads
        /// the reply through GetVarosFiscalStatus and closes the port.
        /// </summary>
        public char DirectSendToVarosFiscal(POSConfig cfg, byte[] data)
        {
            // Unset config values fall back to 9600 baud, no parity, 8 data bits and one stop bit.
            SerialPort port = new SerialPort(cfg.FiscalPrinterPort, cfg.FiscalPrinterBaudRate ?? 9600, (Parity)(cfg.FiscalPrinterParity ?? (int)Parity.None), cfg.FiscalPrinterDataBits ?? 8, (StopBits)(cfg.FiscalPrinterStopbits ?? (int)StopBits.One));
            port.Handshake = Handshake.RequestToSend;
            // The 5000 ms limit bounds every ReadTo and also each WaitForCts call.
            port.ReadTimeout = 5000;
            port.Open();
            // After a 50 ms pause both buffers are cleared, so leftover data is not read as the
            // reply.
            Thread.Sleep(50);
            port.DiscardInBuffer();
            port.DiscardOutBuffer();
            for (int i = 0; i < data.Length; i++)
            {
                WaitForCts(port);
                port.Write(data, i, 1);
            }
            char status = GetVarosFiscalStatus(port);
            port.Close();
            return status;
        }
    }
}
