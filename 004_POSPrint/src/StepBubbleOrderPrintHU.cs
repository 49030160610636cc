/*
 * Prints production tickets for an order group. Items in BillItemID order fill a page until the
 * next item costs 300 or more, the page fills, or the items run out, and a final page may show an
 * image loaded from QR.jpg beside the assembly. DoPrint sets the printer and the stored fields,
 * loads the image and hooks _doc_BeginPrint before calling Document.Print. BeginPrint creates the
 * shared enumerator that each PrintPage call continues, and HasMorePages stays true while items
 * remain or the QR page is pending.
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
    /// Flat holder for one bill line's prices, VAT, case, discount and fee values.
    /// </summary>
    class BillItemForPrint
    {
        public decimal UnitPrice;
        public string StockItemNo;
        public string ShortName;

        public decimal SaleVat;

        public bool Canceled;

        public decimal? CasePrice;
        public decimal? CaseVat;
        public bool HasCase;
        public decimal Quantity;
        public decimal? StockItemDiscount;
        public decimal? BillDiscount;
        public decimal? CustomerDiscount;
        public decimal? CustomerCreditDiscount;

        public decimal UnitPriceWithVat; //1 pc with vat
        public decimal TotalPriceWithVat; //*amount with vat
        public decimal TotalCasePriceWithVat;
        public decimal CasePriceWithVat;

        public DiscountDefinition DiscountDef;

        public string StockCategoryName;

        public string UnitName;
        
        public decimal? RecyclingFee;
    }

    public class StepBubbleOrderPrintHU : PrintBase, IOrderPrint
    {
        #region Members

        private PUBOrderGroup _order;
        private string _userName;
        private string _orderNo;
        private string _tableName;
        private string _areaName;
        int _currentLabelIdx = 0;
        /// <summary>
        /// Cursor shared across PrintPage calls; a null Current means every item has been printed.
        /// </summary>
        System.Collections.Generic.IEnumerator<PUBOrderItem> _data;
        IStockService _stockService;

        bool _printQrCode; //Print QR Code
        Image _QRCode;
        #endregion

        #region Constructor

        public StepBubbleOrderPrintHU()
            : base()
        {
            this._stockService = ServiceLocator.Current.GetInstance<IStockService>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only fontName comes from the arguments; the margins and the 0.7 size ratio are fixed.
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
            // A leading 5 plus the last three characters, so "A10457" gives "5457"; an OrderNo
            // shorter than three characters makes Substring throw.
            _orderNo = "5" + OrderNo.Substring(OrderNo.Length - 3);
            _tableName = tableName;
            _areaName = areaName;
            _userName = string.Format("{0} {1}", DataServiceContext.Current.User.FirstName ?? "", DataServiceContext.Current.User.LastName);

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



            // Hooked before Print so that the enumerator exists when the first page is rendered.
            _doc.BeginPrint += _doc_BeginPrint;

            Document.Print();
        }

        /// <summary>
        /// Counts pages by printing through a PreviewPrintController with a handler that increments
        /// count, then restores the previous controller.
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
            // The first MoveNext positions on the first item. With no items, Current stays null,
            // so the first page goes straight to the QR branch.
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

                // Runs only once the items are exhausted; clearing _printQrCode keeps this image
                // page from repeating.
                if (_data.Current == null && _printQrCode && _QRCode != null)
                {
                    _printQrCode = false;

                    // Fits the image to the margin width while keeping its aspect ratio: a 540 x
                    // 300 image on a 270-wide area gives scale 0.5 and a 270 x 150 image.
                    float resizeImgScale = (float)e.MarginBounds.Width / _QRCode.Width;

                    e.Graphics.DrawImage(_QRCode, new RectangleF(e.MarginBounds.Left, e.MarginBounds.Top, _QRCode.Width * resizeImgScale, _QRCode.Height * resizeImgScale));

                }
                else if (_data.Current != null)
                {
                    do
                    {
                        if (_data.Current.Quantity != 0)
                            PrintTableLine(e, ref yPos, new[] { string.Format("{0:0.#} x", _data.Current.Quantity), "", this.GetText(_data.Current.StockItemID) }, tableWdths, tableFormatsTotal, fonts, true);
                        // A next item priced 300 or more ends the ticket, so it starts a new page.
                        // notEndPage turns true once two more line heights would pass the margin
                        // height, and that also ends the page.
                        goon = _data.MoveNext() && _data.Current.Price < 300;
                        notEndPage = yPos + _lineHeight * 2 > e.MarginBounds.Height;
                    }
                    while (goon && !notEndPage);

                    // The footer with the date and the short order number is printed when the
                    // ticket ended by price or by the end of the items, not when the page filled
                    // up.
                    if (!goon)
                    {
                        yPos += _lineHeight * 2;
                        PrintTableLine(e, ref yPos, new[] { string.Format("Azonnali fogyasztásra {0:d}", DateTime.Today), _orderNo }, tableWdthsFIO, tableFormats, fontsFIO, false);
                    }
                }
            }
            e.HasMorePages = _data.Current != null || _printQrCode;
        }

        private string GetText(int stockItemID)
        {
            string retval;
            StockItem item = _stockService.GetStockItem(stockItemID, true);

            // Items with steps list their non-deleted step values, each followed by " -- ", e.g.
            // "Tea -- Milk -- "; if every step is deleted, the text is empty.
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
