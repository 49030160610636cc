/*
 * Prints a stock-level list. The first page carries a heading with the stock name and the current
 * date and time, followed by rows of category, name and quantity over as many pages as needed.
 * BeginPrint filters and sorts the items into an enumerator, and PrintPage consumes it page by
 * page, using the page number so the heading appears only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing;
using POS.DataService.Model;
using System.Collections;

namespace POS.Print
{
    public class MirrorPrint : PrintBase
    {
        IList<ActualStockLevel> _sourceItems;

        string _stockName;
        IEnumerator<ActualStockLevel> _data;
        int _pageNumber;
        bool _includeNoInventory;

        public MirrorPrint(IList<ActualStockLevel> sourceItems, string stockName, bool includeNoInventory)            
        {
            _sourceItems = sourceItems;
            _stockName = stockName;
            _includeNoInventory = includeNoInventory;
        }

        public override void BeginPrint(PrintEventArgs e)
        {
            base.BeginPrint(e);
            // Drops zero-quantity items unless _includeNoInventory is set; a null ActualQuantity
            // compares as not equal to 0, so such items stay. Rows are ordered by category, then
            // by short name.
            _data = _sourceItems.Where(p => p.ActualQuantity != 0 || _includeNoInventory).OrderBy(p => p.CategoryName).ThenBy(p => p.ShortName).ToList().GetEnumerator();
            _data.MoveNext();
            _pageNumber = 1;
        }

        protected override void PrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            float lastYPosition;
            //header

            
            float[] TabX = new float[] { 80, 20 };
            float[] TabX1 = new float[] { 45, 55 };

            float[] TabListX = new float[] { 40, 40 ,20};
            StringFormat[] format = new StringFormat[] { _fmText, _fmText };
            StringFormat[] format1 = new StringFormat[] { _fmText, _fmNumber };
            StringFormat[] formatList = new StringFormat[] { _fmText, _fmText, _fmNumber };
            PrintBase.POSFontStyle[] style = new PrintBase.POSFontStyle[2];
            PrintBase.POSFontStyle[] style1 = new PrintBase.POSFontStyle[] {PrintBase.POSFontStyle.Bold,PrintBase.POSFontStyle.Bold };
            PrintBase.POSFontStyle[] style1List = new PrintBase.POSFontStyle[3];

            base.PrintPage(e);
            lastYPosition = e.MarginBounds.Top;
            // The heading is printed on page 1 only.
            if (_pageNumber == 1)
            {
                PrintTableLine(e, ref lastYPosition, new string[] { "Stav skladu:",_stockName }, TabX1, format, style1,false);
                PrintTableLine(e, ref lastYPosition, new string[] { "Datum as čas:", DateTime.Now.ToString() }, TabX1, format, style1,false);
                lastYPosition += _lineHeight;

            }
            // Rows are added while two more line heights still fit above the bottom margin.
            while (_data.Current != null && lastYPosition + _lineHeight * 2 < e.MarginBounds.Bottom)
            {
                // A null quantity prints as an empty cell; otherwise up to two decimals are shown,
                // e.g. 3.50 prints as 3.5.
                PrintTableLine(e, ref lastYPosition, new string[] { _data.Current.CategoryName, _data.Current.Name, !_data.Current.ActualQuantity.HasValue ? "" : _data.Current.ActualQuantity.Value.ToString("0.##") }, TabListX, formatList, style1List, false);
                _data.MoveNext();
            }
            // The List enumerator returns a null Current past the end, which ends the job.
            e.HasMorePages = (_data.Current != null);
            _pageNumber++;
        }
    }
}
