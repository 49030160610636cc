/*
 * Prints price labels for a list of stock items on sheets split into a grid of nColumns by nRows
 * cells. The constructor loads the country names and the company contact and wires the document
 * events, and StockItems must be set before Print. BeginPrint resets the cursor and counters. Each
 * PrintPage fills cells row by row, printing labelsPerItem copies of each item and leaving the
 * first skipLabels cells of the first page blank. PrintLabel stacks the parts of one label inside
 * a single cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.DataService.Model;


namespace POS.Print
{
    public class LabelsPrint
    {
        protected IAccountService _accService; 
        protected PrintDocument _doc;
        /// <summary>
        /// Cursor shared by BeginPrint and PrintPage; the code relies on Current being null once
        /// the items run out.
        /// </summary>
        private IEnumerator<StockItem> _data;
        public IList<StockItem> StockItems { get; set; }

        private int _nColumns;
        private int _nRows;
        /// <summary>
        /// Treated as tenths of a millimetre by the conversion in _doc_PrintPage.
        /// </summary>
        private int _xMargin;
        private int _yMargin;
        private int _labelsPerItem;

        /// <summary>
        /// Number of copies of the current item already printed, from 0 to _labelsPerItem - 1.
        /// </summary>
        private int _currentLabelIdx;
        private int _skipLabels;
        private int _currentPage;

        private SizeF _labelSize;        
        protected StringFormat _fmCenter;
        protected StringFormat _fmRight;

        private bool _printName;
        private bool _printOriginPrice;
        private bool _printBorders;
        private bool _printQuantityPrice;

        private Font _bigerFnt;
        private Font _bigFnt;
        private Font _originPriceFnt;
        private Font _fnt;
        /// <summary>
        /// Price level whose price is drawn struck through when _printOriginPrice is set.
        /// </summary>
        private int _originPriceLevel;
        /// <summary>
        /// Country names keyed by the value of an item's OriginCountry.
        /// </summary>
        private IDictionary<Object, string> _countries;
        private Contact _mainContact;
        private LabelsPrint() { }

        public LabelsPrint(int nColumns, int nRows, int xMargin, int yMargin, bool printName, bool printOriginPrice, bool printQuantityPrice, int originPriceLevel, bool printBordeds, int labelsPerItem, int skipLabels = 0)
        {            
            _accService = ServiceLocator.Current.GetInstance<IAccountService>();
            _countries = _accService.GetEnumeration(EnumerationType.Country, typeof(string), null);
            _mainContact = _accService.GetContact((int)_accService.GetConfigValue(ConfigKey.Company));


            _doc = new PrintDocument();
            _fmCenter = new StringFormat();
            _fmCenter.Alignment = StringAlignment.Center;
            _fmRight = new StringFormat();
            _fmRight.Alignment = StringAlignment.Far;

            _nColumns = nColumns;
            _nRows = nRows;
            _labelsPerItem = labelsPerItem;
            _xMargin = xMargin;
            _yMargin = yMargin;
            _printName = printName;
            _printOriginPrice = printOriginPrice;
            _printBorders = printBordeds;
            _originPriceLevel = originPriceLevel;
            _printQuantityPrice = printQuantityPrice;
            _skipLabels = skipLabels;   
            _doc.BeginPrint += new PrintEventHandler(_doc_BeginPrint);
            _doc.PrintPage += new PrintPageEventHandler(_doc_PrintPage);
            _doc.EndPrint += new PrintEventHandler(_doc_EndPrint);
        }

        void _doc_EndPrint(object sender, PrintEventArgs e)
        {
          
        }

        void _doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            Rectangle labelBounds;
            int xMargin;
            int yMargin;

            // Page settings are in hundredths of an inch, so dividing by 100 and multiplying by
            // dpi gives pixels; e.g. 25 at 600 dpi is 150 px.
            int hardXMargin  = (int)(_doc.DefaultPageSettings.HardMarginX / 100d * e.Graphics.DpiX);
            int hardYMargin = (int)(_doc.DefaultPageSettings.HardMarginY / 100d * e.Graphics.DpiY);
            // Dividing by 254 turns tenths of a millimetre into inches; e.g. 100 at 600 dpi gives
            // 236 px.
            xMargin = Convert.ToInt32(this._xMargin / 254d * e.Graphics.DpiX);
            yMargin = Convert.ToInt32(this._yMargin / 254d * e.Graphics.DpiY);

            //print area
            _labelSize = new SizeF((float)(_doc.DefaultPageSettings.PaperSize.Width / 100d * e.Graphics.DpiX - xMargin * 2) / _nColumns, (float)(_doc.DefaultPageSettings.PaperSize.Height / 100d * e.Graphics.DpiY - yMargin * 2) / _nRows);

            // The cell size above is the paper size in pixels minus both margins, split evenly
            // across columns and rows; fonts scale with cell height, e.g. a 700 px cell gets a 70
            // px name font and a 140 px bold price font.
            _bigerFnt = new Font("Arial", _labelSize.Height / 10f, GraphicsUnit.Pixel);
            _bigFnt = new Font("Arial", _labelSize.Height /5f, FontStyle.Bold, GraphicsUnit.Pixel);
            _originPriceFnt = new Font("Arial", _labelSize.Height / 10f, FontStyle.Strikeout, GraphicsUnit.Pixel);
            _fnt = new Font("Arial", _labelSize.Height/12f, GraphicsUnit.Pixel);

            // Cells fill left to right and top to bottom; the inner condition stops mid-row when
            // items run out, and the check after it ends the remaining rows.
            for (int row = 0; row < _nRows; row++)
            {
                // On the first page, cells whose index row*_nColumns+col is below _skipLabels stay
                // blank and consume no item; e.g. with 3 columns and 5 skipped, the first label
                // lands in row 1, column 2.
                for (int col = 0; col < _nColumns && _data.Current != null; col++)
                {
                    //fresh page and skip labels?
                    if (_currentPage == 0 && row * _nColumns + col < _skipLabels) continue; 

                    // Subtracting the hard margins turns paper-edge positions into coordinates
                    // relative to the Graphics origin at the printable-area corner.
                    labelBounds = new Rectangle((int)(xMargin + _labelSize.Width * col - hardXMargin), (int)(yMargin + _labelSize.Height * row - hardYMargin), (int)((_labelSize.Width)), (int)((_labelSize.Height)));
                    PrintLabel(e, _data.Current, labelBounds);
                    // Keeps the same item for _labelsPerItem cells; e.g. with 3 copies the index
                    // goes 0, 1, 2, then resets and the cursor advances.
                    if (_currentLabelIdx < _labelsPerItem - 1)
                    {
                        _currentLabelIdx++;
                    }
                    else
                    {
                        _currentLabelIdx = 0;
                        _data.MoveNext();
                    }

                }
                if (_data.Current == null) break;
            }
            // With _labelsPerItem at least 1 the index is always below it at this point, so more
            // pages follow exactly while an item remains.
            if (_currentLabelIdx < _labelsPerItem)
            {
                e.HasMorePages = _data.Current != null;
            }
            else
            {
                e.HasMorePages = _data.MoveNext();
            }
            // Lets the label skip apply to page 0 only.
            _currentPage++;
        }

        public void Print()
        {
            _doc.Print();
        }

        public PrintDocument Document
        {
            get { return _doc; }
        }

        /// <summary>
        /// Starts a tenth of the cell height down; each part that is present moves y down, most by
        /// 1.5 line heights and the item name by one.
        /// </summary>
        private void PrintLabel(PrintPageEventArgs e, StockItem item, Rectangle rect)
        {
            if (_printBorders)
            {
                e.Graphics.DrawRectangle(Pens.Black, rect);
            }
            float y = rect.Y + rect.Height / 10f;
            float lineH;
            //shop name
            if (_mainContact != null && _mainContact.CompanyName != null)
            {
                lineH = _fnt.GetHeight(e.Graphics);
                e.Graphics.DrawString(_mainContact.CompanyName, _fnt, Brushes.Black, new RectangleF(rect.X, y, rect.Width, lineH), _fmCenter);
                y += lineH * 1.5f;
            }

            //name
            if (_printName)
            {
                lineH = _bigerFnt.GetHeight(e.Graphics);
                e.Graphics.DrawString(item.ShortName, _bigerFnt, Brushes.Black, new RectangleF(rect.X, y, rect.Width, lineH), _fmCenter);
                y += lineH;
            }

            //country
            if (item.OriginCountry != null && _countries.ContainsKey(item.OriginCountry))
            {
                lineH = _fnt.GetHeight(e.Graphics);
                
                var origin = _countries[item.OriginCountry];
                e.Graphics.DrawString(origin, _fnt, Brushes.Black, new RectangleF(rect.X, y, rect.Width, lineH), _fmCenter);
                y += lineH * 1.5f;
            }
            
            //origin price
            if (_printOriginPrice)
            {
                // Takes the first price at the configured level; if there is none, nothing is
                // drawn.
                StockItemPrice price = item.StockItemPrices.Where(p => p.PriceLevel == _originPriceLevel).FirstOrDefault();
                if (price != null)
                {
                    lineH = _originPriceFnt.GetHeight(e.Graphics);
                    decimal pricelabel = price.SalePriceWithVAT;
                    e.Graphics.DrawString(pricelabel.ToString("C"), _originPriceFnt, Brushes.Black, new RectangleF(rect.X, y, rect.Width, lineH), _fmCenter);
                    y += lineH * 1.5f;

                }
               
            }

            //default price
            if (item.DefaultPrice != null)
            {
                lineH = _bigFnt.GetHeight(e.Graphics);
                decimal pricelabel = item.DefaultPrice.SalePriceWithVAT;
                // The price number is centred in bold with no currency symbol, and the small unit
                // text below is drawn half a line lower, right-aligned within 95% of the width.
                e.Graphics.DrawString(pricelabel.ToString("N2"), _bigFnt, Brushes.Black, new RectangleF(rect.X, y, rect.Width, lineH), _fmCenter);
                e.Graphics.DrawString("Kč", _fnt, Brushes.Black, new RectangleF(rect.X, y + lineH/2, rect.Width * 0.95f, lineH), _fmRight);

                y += lineH * 1.5f;
            }

            //quantity price
            if (_printQuantityPrice && item.DefaultPrice != null && item.StockUnit_FK == 1)
            {
                if (item.ContentUnit_FK.HasValue && item.ContentQuantity.HasValue)
                {
                    lineH = _fnt.GetHeight(e.Graphics);

                    e.Graphics.DrawString(string.Format("{0:c} / {1}", item.DefaultPrice.SalePriceWithVAT / item.ContentQuantity, item.ContentUnit.Name), _fnt, Brushes.Black, new RectangleF(rect.X, y, rect.Width, lineH), _fmCenter);
                    y += lineH * 1.5f;
                }
            }
    
        }

        /// <summary>
        /// Runs at the start of every print job, so a preview followed by a print starts again from
        /// the first item, copy and page.
        /// </summary>
        private void _doc_BeginPrint(object sender, PrintEventArgs e)
        {
            _data = StockItems.GetEnumerator();
            _data.Reset();
            _data.MoveNext();
            _currentLabelIdx = 0;
            _currentPage = 0;
        }
    }
}
