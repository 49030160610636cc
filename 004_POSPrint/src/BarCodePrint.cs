/*
 * Prints sheets of barcode labels through a System.Drawing PrintDocument, laying them out in a
 * fixed grid of columns and rows on each page. Starting a print job raises BeginPrint, which opens
 * an enumerator over StockItems; each PrintPage call then fills grid cells, repeating every item
 * CountOfCopy times before advancing, and says whether more pages follow. PrintLabel draws a
 * single cell: an optional border, an EAN-8 or EAN-13 barcode from the chosen code field, and
 * optional name and price lines under it. The handlers share the enumerator, copy counter and page
 * counter, so StockItems must be set before printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using POS.DataService.Model;

namespace POS.Print
{
    public class BarCodePrint
    {
        public IList<BarCodePrintItem> StockItems { get; set; }
        protected PrintDocument _doc;
        /// <summary>
        /// Selects which StockItem field supplies the barcode digits in PrintLabel.
        /// </summary>
        public enum ItemToPrint { Ean1 = 1, Ean2 = 2, ItemNo = 3};

        /// <summary>
        /// Cursor over StockItems shared between pages; the page loop treats a null Current as the
        /// end of the data.
        /// </summary>
        private IEnumerator<BarCodePrintItem> _data;
        private int _nColumns;
        private int _nRows;
        /// <summary>
        /// Margins are in tenths of a millimetre, converted with 254 per inch in _doc_PrintPage.
        /// </summary>
        private int _xMargin;
        private int _yMargin;

        //Variables
        private int _labelsPerItem;
        /// <summary>
        /// Zero-based index of the copy of the current item being printed; reaching _labelsPerItem
        /// - 1 moves to the next item.
        /// </summary>
        private int _currentLabelIdx;
        /// <summary>
        /// Number of grid cells left blank at the start of the first page only, so a partly used
        /// label sheet can be reused.
        /// </summary>
        private int _skipLabels;
        private int _currentPage;
        private SizeF _labelSize;
        protected StringFormat _fmCenter;
        private ItemToPrint _itemToPrint;
        private bool _printName;
        private bool _printCode;
        private bool _printPrice;
        private bool _printBorders;
        private bool _printPLU;
        private Font _fnt;
        private float _lineHeight;

        /// <summary>
        /// One entry to print: a stock item and how many identical labels it gets.
        /// </summary>
        public class BarCodePrintItem
        {
            public StockItem stockItem { get; set; }
            public int CountOfCopy { get; set; }
        }
        
        /// <summary>
        /// Keeps callers from building an instance without the grid and option settings.
        /// </summary>
        private BarCodePrint() { }

        public BarCodePrint(int nColumns, int nRows, int xMargin, int yMargin, 
                            bool printName, bool printCode, bool printPrice, bool printBordeds, bool printPLU,
                            ItemToPrint  itemToPrint, int skipLabels = 0)
        {
            _doc = new PrintDocument();
            _fmCenter = new StringFormat();
            _fmCenter.Alignment = StringAlignment.Center;
            _fnt = new Font("Arial", 8);
            this._nColumns = nColumns;
            this._nRows = nRows;
            this._xMargin = xMargin;
            this._yMargin = yMargin;
            this._itemToPrint = itemToPrint;
            this._printCode = printCode;
            this._printName = printName;
            this._printPrice = printPrice;
            this._printBorders = printBordeds;
            this._printPLU = printPLU;
            this._skipLabels = skipLabels;
            // Wiring the handlers here means Print and any external use of Document both drive the
            // same layout logic.
            _doc.BeginPrint += this._doc_BeginPrint;
            _doc.PrintPage += this._doc_PrintPage;
            _doc.EndPrint += this._doc_EndPrint;
        }

 
        private void _doc_EndPrint(object sender, PrintEventArgs e)
        {

        }

        private void _doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            Rectangle rect;
            int hardMarginX, hardMarginY;
            int xMargin, yMargin;

            // Hard margins and paper sizes are in hundredths of an inch, so dividing by 100 and
            // multiplying by DPI gives pixels to match PageUnit.
            hardMarginX = (int)(_doc.DefaultPageSettings.HardMarginX / 100.0 * e.Graphics.DpiX);
            hardMarginY = (int)(_doc.DefaultPageSettings.HardMarginY / 100.0 * e.Graphics.DpiY);

            xMargin = System.Convert.ToInt32(this._xMargin / 254.0 * e.Graphics.DpiX);
            yMargin = System.Convert.ToInt32(this._yMargin / 254.0 * e.Graphics.DpiY);

            // Label size is the paper size minus both margins, split evenly; e.g. 827 hundredths
            // at 100 DPI is 827 px, a 100 (10 mm) margin is 39 px, so three columns give (827 -
            // 78) / 3 ≈ 249.7 px each.
            this._labelSize = new SizeF((float)(_doc.DefaultPageSettings.PaperSize.Width / 100.0 * e.Graphics.DpiX - xMargin * 2) / this._nColumns,
                                        (float)(_doc.DefaultPageSettings.PaperSize.Height / 100.0 * e.Graphics.DpiY - yMargin * 2) / this._nRows);
            this._lineHeight = this._fnt.GetHeight(e.Graphics);

            for (int y = 0; y<this._nRows; y++)
            {
                for (int x = 0; (x < this._nColumns) && ( this._data.Current != null); x++)
                {
                    // Cells are numbered row by row; with 3 columns and 5 skipped labels, all of
                    // row 0 and the first two cells of row 1 stay empty on page 0.
                    if ((this._currentPage !=0 )||  (x + y*this._nColumns >= _skipLabels))
                    {
                        // Subtracting the hard margin turns a paper-edge position into the
                        // Graphics origin, which sits at the printable area.
                        rect = new Rectangle((int)(xMargin + x * this._labelSize.Width - hardMarginX),
                                             (int)(yMargin + y * this._labelSize.Height - hardMarginY),
                                             (int)this._labelSize.Width,
                                             (int)this._labelSize.Height);

                        PrintLabel(e, this._data.Current.stockItem, rect);
                        // Prints the same item again until CountOfCopy copies are done, then
                        // advances and loads the next item's copy count.
                        if (_currentLabelIdx < _labelsPerItem - 1)
                        {
                            _currentLabelIdx++;
                        }
                        else
                        {
                            _data.MoveNext();
                            _currentLabelIdx = 0;
                            if (_data.Current != null)
                            {
                                _labelsPerItem = _data.Current.CountOfCopy;
                            }
                        };
                    };
                };
                if (this._data.Current == null) break;
            };

            // While the copy index is within the current item's count, pages remain as long as an
            // item is current; otherwise the enumerator is advanced here and its result decides.
            if (_currentLabelIdx < _labelsPerItem)
            {
                e.HasMorePages = _data.Current != null;
            }
            else
            {
                e.HasMorePages = _data.MoveNext();
            }
            // Counting pages lets the skip rule apply only to the first sheet.
            _currentPage++;
        }

        public void Print()
        {
            this._doc.Print();
        }

        public PrintDocument Document
        {
            get { return this._doc; }
        }

        /// <summary>
        /// Draws the border first, so a missing code or one whose length is not 7, 8, 12 or 13
        /// still leaves an empty framed cell and nothing else.
        /// </summary>
        private void PrintLabel(PrintPageEventArgs e, StockItem item, Rectangle rect)
        {
            BarcodeGen  b;
            string code = null;
            TYPE type = TYPE.EAN13;

            if (this._printBorders)
            {
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, rect);
            };

            switch (this._itemToPrint)
            {
                case ItemToPrint.Ean1 :
                    code = item.Ean1;
                    break;
                case ItemToPrint.Ean2:
                    code = item.Ean2;
                    break;
                case ItemToPrint.ItemNo :
                    code = item.ItemNo;
                    break;
            }

            if (code != null)
            {
                if (code.Length == 7 || code.Length == 8) { type = TYPE.EAN8; }
                else if (code.Length == 12 || code.Length == 13) { type = TYPE.EAN13; }
                else { return; }

                b = new BarcodeGen(code, type);
                b.IncludeLabel = this._printCode;
                b.Encode();
                
                // Keeps 10% of the cell free on each side of the barcode.
                int xPad = System.Convert.ToInt32(rect.Width / 100.0 * 10);
                int yPad = System.Convert.ToInt32(rect.Height / 100.0 * 10);

                float yPosition;
                string strPrice;

                RectangleF barCodeRect = new RectangleF(rect.X + xPad,
                                                        rect.Y + yPad,
                                                        rect.Width - xPad * 2,
                                                        rect.Height - yPad * 2);
                // The name gets two text lines and the price one, taken from the bottom of the
                // barcode area so the text fits inside the padded cell.
                if (this._printName)
                {
                    barCodeRect.Height -= this._lineHeight*2;
                };

                if (this._printPrice)
                {
                    barCodeRect.Height -= this._lineHeight;
                };

                e.Graphics.DrawImage(b.EncodedImage, barCodeRect);

                yPosition = barCodeRect.Y + barCodeRect.Height;

                if (this._printName)
                {
                    e.Graphics.DrawString(item.ShortName,
                                            this._fnt,
                                            Brushes.Black,
                                            new RectangleF(rect.X, yPosition, rect.Width, this._lineHeight*2),
                                            this._fmCenter);
                    yPosition += this._lineHeight*2;
                }

                if (this._printPrice)
                {
                    // A price is drawn only when the item has a default price; "C" formats it as
                    // currency in the current culture, and with PLU on the item number is
                    // appended.
                    if (item.DefaultPrice_FK.HasValue)
                    {
                        if (this._printPLU)
                        {
                            strPrice = item.DefaultPrice.SalePriceWithVAT.ToString("C") + " - " + item.ItemNo;
                        }
                        else
                        {
                            strPrice = item.DefaultPrice.SalePriceWithVAT.ToString("C");
                        }

                        e.Graphics.DrawString(strPrice,
                                              this._fnt,
                                              Brushes.Black,
                                              new RectangleF(rect.X, yPosition, rect.Width, this._lineHeight),
                                              this._fmCenter);
                    }
                }
                b.Dispose();
            }
        }
        /// <summary>
        /// A fresh enumerator on every job lets the same object be printed again from the first
        /// item; if StockItems is empty, Current stays null and no labels are drawn.
        /// </summary>
        private void _doc_BeginPrint(object sender, PrintEventArgs e)
        {
            this._data = this.StockItems.GetEnumerator();
            this._data.Reset();
            this._data.MoveNext();

            this._currentLabelIdx = 0;
            
            if (this._data.Current != null)
            {
                this._labelsPerItem = this._data.Current.CountOfCopy;
            };
            this._currentPage = 0;
        }
    };
}
