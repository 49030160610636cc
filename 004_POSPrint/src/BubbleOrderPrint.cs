/*
 * Prints an order's items to the order's production printer as a series of small tickets, each
 * ending with a fixed line of text. DoPrint stores the order context, selects the printer, hooks
 * BeginPrint and starts the job. _doc_BeginPrint sorts the items into an enumerator. Each
 * PrintPage call takes items from that enumerator until the next item priced 20 or more, which
 * starts a new page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing;
using POS.DataService.Model;
using POS.Security;
using POS.DataService.ModelView;
using System.Collections;

namespace POS.Print
{
    public class BubbleOrderPrint : PrintBase, IOrderPrint
    {
        private PUBOrderGroup _order;
        private string _userName;
        private string _orderNo;
        private string _tableName;
        private string _areaName;
        /// <summary>
        /// Counts the pages printed in this job; _doc_BeginPrint resets it and PrintPage raises it
        /// by one for each page.
        /// </summary>
        private int _currentLabelIdx;
        /// <summary>
        /// Cursor over the sorted items, shared by _doc_BeginPrint and PrintPage; it sits on the
        /// next item to print, and a null Current marks the end.
        /// </summary>
        private IEnumerator<PUBOrderItem> _data;

        public BubbleOrderPrint()
        {
        }

        /// <summary>
        /// Only fontName comes from the arguments; the margins and the 0.8 size ratio are fixed
        /// values.
        /// </summary>
        public void SetPrinter(int leftMargin, int rightMargin, decimal fontSizeRatio, int countOfEmptyRowsAtEnd, string fontName)
        {
            _marginLeft = 0;
            _marginRight = 5;
            _marginBottom = 2;
            _marginTop = 1;
            _fontName = fontName;
            _sizeRatio = 0.8M;
        }

        /// <summary>
        /// The margins zeroed here override the left and right margins that SetPrinter set.
        /// </summary>
        public void DoPrint(PUBOrderGroup pubOrder, string OrderNo, string areaName, string tableName, bool rawMode = false)
        {
            SetPrinterName(pubOrder.PubProductionPrinter);
            _marginLeft = 0;
            _marginRight = 0;
            _order = pubOrder;
            _orderNo = OrderNo;
            _tableName = tableName;
            _areaName = areaName;
            // A null FirstName becomes an empty string, so the name always has a single space
            // between first and last name.
            _userName = string.Format("{0} {1}", DataServiceContext.Current.User.FirstName ?? "", DataServiceContext.Current.User.LastName);
            // The handler is added before Print so that the enumerator exists when the first page
            // is requested.
            _doc.BeginPrint += new PrintEventHandler(_doc_BeginPrint);
            Document.Print();
            
        }

        void _doc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Items are sorted by BillItemID and copied to a list; MoveNext places the cursor on
            // the first item, and an empty order leaves Current null, so no item lines are
            // printed.
            _data = _order.Items.OrderBy(p => p.BillItemID).ToList().GetEnumerator();
            _data.Reset();
            _data.MoveNext();
            _currentLabelIdx = 0;
        }

        protected override void PrintPage(PrintPageEventArgs e)
        {
            float lastYPosition;
            //header
            float[] TabX = new float[] { 10, 10 , 80 };
            float[] TabX1 = new float[] { 100};
            StringFormat[] format = new StringFormat[] { _fmNumber, _fmText, _fmText };
            StringFormat[] format1 = new StringFormat[] { _fmText};
            POSFontStyle[] style = new POSFontStyle[TabX.Length];
            POSFontStyle[] style1 = new POSFontStyle[TabX1.Length];

            base.PrintPage(e);
            // Drawing starts one line height from the top of the page, not at the margin bounds.
            lastYPosition = _lineHeight;
            if (_data != null && _data.Current != null)
            {
                _currentLabelIdx++;
                // Prints the current item, then keeps adding items until the list ends or an item
                // priced 20 or more comes up, which opens the next page; e.g. prices 50, 5, 3, 60
                // give pages 50, 5, 3 and 60. Zero-quantity items are consumed but not printed.
                do
                {
                    if(_data.Current.Quantity!=decimal.Zero)
                    PrintTableLine(e, ref lastYPosition, new string[] { string.Format("{0:0.#} x",_data.Current.Quantity), "", _data.Current.StockItemName }, TabX, format, style, false);
                } while (_data.MoveNext() && _data.Current.Price < 20M);
                //text
                lastYPosition += _lineHeight;
                // The same fixed text closes every page.
                PrintTableLine(e, ref lastYPosition, new string[] { "určeno k okamžité spotřebě" }, TabX1, format1, style1, false);
                }
            
            
            // Another page is requested while an item remains; the List enumerator reports a null
            // Current once it has moved past the end.
            e.HasMorePages = (_data.Current != null);
        }
        public void RawPrint()
        { }
        /// <summary>
        /// Always true.
        /// </summary>
        public bool PrintOrderBeforeFinishBill
        {
            get { return true; }
        }

      
    }
}
