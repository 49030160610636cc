/*
 * Prints production tickets for an order group and starts a new page whenever the next item in
 * BillItemID order has a price of 2 or more, or the page runs out of room. After the last item, it
 * can add one page showing QR.jpg from the assembly folder. DoPrint records the printer, order,
 * shortened number and user, then hooks BeginPrint, which builds the item cursor. Document.Print
 * then calls PrintPage repeatedly, and each call resumes from that cursor and the pending-QR flag.
 */
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Services;
using POS.Security;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace POS.Print
{
    
    /// <summary>
    /// Ticky s odkazem pro žetony
    /// </summary>
    public class StepBubbleOrderPrintSK : PrintBase, IOrderPrint
    {
        #region Members

        private PUBOrderGroup _order;
        private string _userName;
        private string _orderNo;
        private string _tableName;
        private string _areaName;
        int _currentLabelIdx = 0;
        System.Collections.Generic.IEnumerator<PUBOrderItem> _data;
        IStockService _stockService;

        bool _printQrCode; //Print QR Code
        Image _QRCode;
        #endregion

        #region Constructor

        public StepBubbleOrderPrintSK()
            : base()
        {
            this._stockService = ServiceLocator.Current.GetInstance<IStockService>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The margin and ratio arguments are ignored here; only fontName is applied, and the other
        /// values are fixed.
        /// </summary>
        public void SetPrinter(int leftMargin, int rightMargin, decimal fontSizeRatio, int countOfEmptyRowsAtEnd, string fontName)
        {
            this._marginLeft = 0;
            this._marginRight = 5;
            this._marginBottom = 2;
            this._marginTop = 1;
            this._fontName = fontName;
            this._sizeRatio = 0.7M;
        }

        public void DoPrint(PUBOrderGroup pubOrder, string OrderNo, string areaName, string tableName, bool rawMode = false)
        {

            this.SetPrinterName(pubOrder.PubProductionPrinter);

            _order = pubOrder;
            // Prefixes 5 to the final three characters: "B0072" becomes "5072". Substring throws
            // when OrderNo is shorter than three characters.
            _orderNo = "5" + OrderNo.Substring(OrderNo.Length - 3);
            _tableName = tableName;
            _areaName = areaName;
            _userName = string.Format("{0} {1}", DataServiceContext.Current.User.FirstName ?? "", DataServiceContext.Current.User.LastName);

            // The CodeBase URI is turned into a local path so that QR.jpg is looked up next to the
            // executing assembly; when it is missing, no QR page follows the items.
            FileInfo f = new FileInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            f = new FileInfo(Path.Combine(f.DirectoryName, "QR.jpg"));

            if (f.Exists)
            {
                _QRCode = Image.FromFile(f.FullName);
                _printQrCode = true;
            }
            else
            {
                _printQrCode = false;
                _QRCode = null;
            }



            // Subscribed before Print so that _data is ready before the first PrintPage call.
            _doc.BeginPrint += _doc_BeginPrint;

            Document.Print();
        }

        /// <summary>
        /// Runs the document through a PreviewPrintController with a counting PrintPage handler,
        /// then puts the earlier controller back.
        /// </summary>
        private int GetPageCount(PrintDocument printDocument)
        {
            int count = 0;

            PrintController oldController = printDocument.PrintController;
            printDocument.PrintController = new PreviewPrintController();
            printDocument.PrintPage += new PrintPageEventHandler((sender, e) => { count++; });
            printDocument.Print();
            printDocument.PrintController = oldController;

            return count;
        }

        void _doc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Sorts by BillItemID and moves to the first item; an empty order leaves Current null.
            _data = _order.Items.OrderBy(p => p.BillItemID).ToList().GetEnumerator();
            _data.Reset();
            _data.MoveNext();

            _currentLabelIdx = 0;
        }

        protected override void PrintPage(PrintPageEventArgs e)
        {
            var tableWdths = new[] { 10f, 10, 80f };
            var tableWdthsFIO = new[] { 80f, 20f };
            var tableWdthsTotal = new[] { 100f};
            var tableFormats = new[] { _fmText, _fmNumber };
            var tableFormatsDate = new[] { _fmText };
            var tableFormatsTotal = new[] { _fmNumber, _fmText, _fmText };
            var fonts = new POSFontStyle[3];
            var fontsFIO = new[] { POSFontStyle.Normal, POSFontStyle.Bold };
            var fontDate = new[] { POSFontStyle.Normal };
            var fontsMessage = new[] { POSFontStyle.Bold };

            base.PrintPage(e);

            float yPos = e.MarginBounds.Top;

            if (_data != null)
            {
                _currentLabelIdx++;

                bool goon;
                bool notEndPage;

                // Only reached after the last item; resetting _printQrCode means the image prints
                // once.
                if (_data.Current == null && _printQrCode && _QRCode != null)
                {
                    _printQrCode = false;

                    // Scales the image to the margin width, keeping proportions: a 600 x 400 image
                    // on a 300-wide area becomes 300 x 200.
                    float resizeImgScale = (float)e.MarginBounds.Width / _QRCode.Width;

                    e.Graphics.DrawImage(_QRCode, new RectangleF(e.MarginBounds.Left, e.MarginBounds.Top, _QRCode.Width * resizeImgScale, _QRCode.Height * resizeImgScale));

                }
                else if (_data.Current != null)
                {
                    do
                    {
                        // Items with zero quantity print nothing, but the loop still moves past
                        // them; the quantity shows as "3 x" or "0.5 x".
                        if (_data.Current.Quantity != 0)
                            PrintTableLine(e, ref yPos, new[] { string.Format("{0:0.#} x", _data.Current.Quantity), "", this.GetText(_data.Current.StockItemID) }, tableWdths, tableFormatsTotal, fonts, true);
                        // Grouping continues only while the next item exists and is priced below
                        // 2, so any item at 2 or more opens a fresh ticket. notEndPage is true
                        // once two further line heights exceed the margin height.
                        goon = _data.MoveNext() && _data.Current.Price < 2;
                        notEndPage = yPos + _lineHeight * 2 > e.MarginBounds.Height;
                    }
                    while (goon && !notEndPage);

                    // The consumption line with today's date and the order number is added only
                    // when the ticket closes because of price or the end of the items.
                    if (!goon)
                    {
                        yPos += _lineHeight * 2;
                        PrintTableLine(e, ref yPos, new[] { string.Format("Určeno k okamžité spotřebě {0:d}", DateTime.Today), _orderNo }, tableWdthsFIO, tableFormats, fontsFIO, false);
                    }
                }
            }
            // Current becomes null after the list enumerator passes its end, so more pages are
            // requested only for items left or the pending QR image.
            e.HasMorePages = _data.Current != null || _printQrCode;
        }

        private string GetText(int stockItemID)
        {
            string retval;
            StockItem item = _stockService.GetStockItem(stockItemID, true);

            // Any step, even a deleted one, selects this branch; the non-deleted values are joined
            // with trailing " -- ", e.g. "Large -- Hot -- ", and if none remain the text is empty.
            if (item.StockItemStep.Count() != 0)
            {
                retval = "";
                foreach (var s in item.StockItemStep.Where(p => !p.Deleted && !p.StepValue.Deleted))
                    retval += s.StepValue.ValueName + " -- ";
            }
            else
            {
                retval = item.Name;
            }

            return retval;
        }

        public void RawPrint()
        {
        }

        public bool PrintOrderBeforeFinishBill
        {
            get
            {
                return false;
            }
        }

        #endregion
    }

}
