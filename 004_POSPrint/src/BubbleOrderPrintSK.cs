/*
 * Prints a production order as a series of small labels, one page per label, to the printer named
 * on the order group. DoPrint stores the order details and starts printing. The BeginPrint handler
 * then builds a cursor over the items sorted by bill item ID. Each PrintPage call takes items from
 * that shared cursor until the next label should start, so the cursor must be set up in BeginPrint
 * before the first page runs, which the PrintDocument event order provides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using POS.DataService.Model;
using POS.Security;
using POS.DataService.Services;
using POS.DataService.ModelView;
using CommonServiceLocator;

namespace POS.Print
{
    public class BubbleOrderPrintSK : PrintBase, IOrderPrint
    {
        private PUBOrderGroup _order;
        private string _userName;
        private string _orderNo;
        private string _tableName;
        private string _areaName;
        private int _currentLabelIdx;

        IEnumerator<POS.DataService.ModelView.PUBOrderItem> _data = null;

        public BubbleOrderPrintSK()
        {
        }


        /// <summary>
        /// Sets fixed small margins and a 0.7 font size ratio, and takes the font name from the
        /// caller.
        /// </summary>
        public void SetPrinter(int leftMargin, int rightMargin, decimal fontSizeRatio, int countOfEmptyRowsAtEnd, string fontName)
        {
            _marginLeft = 0;
            _marginRight = 5;
            _marginBottom = 2;
            _marginTop = 1;
            _fontName = fontName;
            _sizeRatio = (decimal)0.7;
        }

        public void DoPrint(POS.DataService.ModelView.PUBOrderGroup pubOrder, string OrderNo, string areaName, string tableName, bool rawMode = false)
        {
            this.SetPrinterName(pubOrder.PubProductionPrinter);
            _marginLeft = 0;
            _marginRight = 0;
        
            _order = pubOrder;
            _orderNo = OrderNo;
            _tableName = tableName;
            _areaName = areaName;
            // The user name is first name plus last name; a null first name becomes empty, so the
            // result then starts with a space.
            _userName = string.Format("{0} {1}", DataServiceContext.Current.User.FirstName ?? "", DataServiceContext.Current.User.LastName);

            _doc.BeginPrint += new PrintEventHandler(_doc_BeginPrint);
            Document.Print();
        }

        void _doc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Sorting by BillItemID fixes which items end up grouped on which label. MoveNext puts
            // the cursor on the first item; for an empty order Current stays null, so no label
            // lines are printed and the job ends after one page.
            _data = _order.Items.OrderBy(p => p.BillItemID).ToList().GetEnumerator();

            _data.Reset();
            _data.MoveNext();
            _currentLabelIdx = 0;
        }



        protected override void PrintPage(PrintPageEventArgs e)
        {
            float[] widths_head = {10, 10, 80};
            float[] widths_desc = { 45, 55 };

            StringFormat[] formats = { _fmText, _fmText };
            StringFormat[] formats_head = { _fmNumber,_fmText,_fmText };

            POS.Print.PrintBase.POSFontStyle[] fontStyle = { POS.Print.PrintBase.POSFontStyle.Normal,POS.Print.PrintBase.POSFontStyle.Normal,POS.Print.PrintBase.POSFontStyle.Normal };
            POS.Print.PrintBase.POSFontStyle[] fontStyle_desc = { POS.Print.PrintBase.POSFontStyle.Normal, POS.Print.PrintBase.POSFontStyle.Normal };    



            base.PrintPage(e);

            float yPos = e.MarginBounds.Top;

            if (_data != null && _data.Current != null)
            {
                _currentLabelIdx++;

                // A label holds the item at the cursor plus each following item priced below 2; an
                // item priced 2 or more starts the next label. For prices 50, 0, 1, 30 the first
                // label gets the first three items and the second label gets the last one.
                // Zero-quantity items are consumed without printing a line.
                do
                {
                    if (_data.Current.Quantity != 0)
                    PrintTableLine(e, ref yPos, new string[] { string.Format("{0:0.#} x", _data.Current.Quantity), "" ,_data.Current.StockItemName }, widths_head, formats_head, fontStyle,false);
                }
                while (_data.MoveNext() && _data.Current.Price < 2);

                yPos += _lineHeight ;

                PrintTableLine(e, ref yPos, new string[] { "Datum spotřeby:", DateTime.Today.ToShortDateString() }, widths_desc, formats, fontStyle_desc,false);


            }

            // After the loop the cursor sits on the first item of the next label, or past the end
            // where Current is null, which ends the job.
            e.HasMorePages = _data.Current != null;
        }
        #region IOrderPrint Members

        public void RawPrint()
        {
        }

        public bool PrintOrderBeforeFinishBill
        {
            get { return true; }
        }

        #endregion
    }
}
