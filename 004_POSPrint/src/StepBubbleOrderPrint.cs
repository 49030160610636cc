/*
 * Prints a production order as labels, one per page, showing each item by its step values or its
 * name, and can end with a page holding a QR image. DoPrint builds a short order number, loads
 * QR.jpg from the assembly's folder if it exists, and starts printing. BeginPrint sets up a shared
 * cursor over the items sorted by bill item ID, and each PrintPage call fills one label from that
 * cursor. Pages continue while items remain, and once the items are done one more page follows for
 * the QR image if it was loaded.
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
    public class StepBubbleOrderPrint : PrintBase, IOrderPrint
    {
        private PUBOrderGroup _order;
        private string _userName;
        private string _orderNo;
        private string _tableName;
        private string _areaName;
        private int _currentLabelIdx=0;
        IEnumerator<POS.DataService.ModelView.PUBOrderItem> _data = null;

        IStockService _stockService;

        public StepBubbleOrderPrint()
        {
            // The stock service is resolved once here and then used by GetText for each printed
            // item.
            _stockService= ServiceLocator.Current.GetInstance<IStockService>();
        }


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
        
            _order = pubOrder;
            // The short order number is 5 followed by the last three characters; for example,
            // 20417 becomes 5417. OrderNo needs at least three characters, or Substring throws.
            _orderNo = "5" + OrderNo.Substring(OrderNo.Length - 3);
           
            _tableName = tableName;
            _areaName = areaName;
            _userName = string.Format("{0} {1}", DataServiceContext.Current.User.FirstName ?? "", DataServiceContext.Current.User.LastName);


            // CodeBase is turned into a local path so that QR.jpg is looked up in the same folder
            // as the executing assembly.
            System.IO.FileInfo fileInfo=new System.IO.FileInfo((new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase)).LocalPath);

            fileInfo = new System.IO.FileInfo(System.IO.Path.Combine(fileInfo.DirectoryName, "QR.jpg"));

            
            // When the file does not exist, _printQrCode is false and the job ends after the last
            // item label.
            if (fileInfo.Exists)
            {
                _QRCode = Image.FromFile(fileInfo.FullName);
                _printQrCode = true;
            }
            else
            {
                _printQrCode = false;
                _QRCode = null;
            }

            _doc.BeginPrint += new PrintEventHandler(_doc_BeginPrint);
            Document.Print();
        }

        /// <summary>
        /// Counts pages by running the document once through a PreviewPrintController, which
        /// renders the pages without sending them to the printer, and then puts back the previous
        /// controller.
        /// </summary>
        int GetPageCount(PrintDocument printDocument)
        {
            int count = 0;
            var oldController = printDocument.PrintController;
            printDocument.PrintController = new PreviewPrintController();
            printDocument.PrintPage += (sender, e) => count++;
            printDocument.Print();
            printDocument.PrintController = oldController;
            return count;
        }

        void _doc_BeginPrint(object sender, PrintEventArgs e)
        {
           _data = _order.Items.OrderBy(p => p.BillItemID).ToList().GetEnumerator();
            _data.Reset();
            _data.MoveNext();
            _currentLabelIdx = 0;
        }

        bool _printQrCode;
        Image _QRCode;

        protected override void PrintPage(PrintPageEventArgs e)
        {
            float[] widths = { 10, 10, 80};

            float[] widths_date = { 80, 20 };

            StringFormat[] formats = { _fmText, _fmNumber };
            StringFormat[] formats_info = { _fmNumber, _fmText,_fmText };

            POS.Print.PrintBase.POSFontStyle[] fontStyle = { POS.Print.PrintBase.POSFontStyle.Normal, POS.Print.PrintBase.POSFontStyle.Normal, POS.Print.PrintBase.POSFontStyle.Normal };
            POS.Print.PrintBase.POSFontStyle[] fontStyle_date = { POS.Print.PrintBase.POSFontStyle.Normal, POS.Print.PrintBase.POSFontStyle.Bold };


            base.PrintPage(e);

            float yPos = e.MarginBounds.Top;

            
            if (_data != null)
            {
                _currentLabelIdx++;

                // The QR page is only reached after the cursor has run past the last item.
                // Clearing the flag first makes sure the image prints only once.
                if (_data.Current == null && _printQrCode && _QRCode!=null)
                {
                    _printQrCode = false;

                    // The image is scaled to the margin width and keeps its aspect ratio; for
                    // example, a margin width of 280 and a 560 by 560 image give a ratio of 0.5
                    // and a 280 by 280 drawing.
                    float resizeRatio = (float)e.MarginBounds.Width / (float)_QRCode.Width;

                    e.Graphics.DrawImage(_QRCode, new RectangleF(e.MarginBounds.Left, e.MarginBounds.Top, _QRCode.Width * resizeRatio, _QRCode.Height * resizeRatio));

                }
                else if (_data.Current != null)
                {
                    // Items join the current label while the next one costs under 20 and two more
                    // line heights still fit within MarginBounds.Height. Otherwise the loop stops
                    // with the cursor on the next item.
                    do
                    {
                        if (_data.Current.Quantity != 0)
                            PrintTableLine(e, ref yPos, new string[] { string.Format("{0:0.#} x", _data.Current.Quantity), "", GetText(_data.Current.StockItemID) }, widths, formats_info, fontStyle, true);
                    } while (_data.MoveNext() && _data.Current.Price < 20 && (yPos+_lineHeight*2)<=e.MarginBounds.Height);
                    
                    // The footer with the date and order number is printed only when the label
                    // ended because items ran out or the next item costs 20 or more. If the label
                    // ended for lack of room, the remaining cheaper items continue on the next
                    // page, and the footer is printed there.
                    if (_data.Current == null || _data.Current.Price >= 20)
                    {
                        yPos += _lineHeight * 2;

                        PrintTableLine(e, ref yPos, new string[] { string.Format("Určeno k okamžité spotřebě {0:d}", DateTime.Today), _orderNo }, widths_date, formats, fontStyle_date);
                    }
                }
            }

            // True while items remain or the QR page is still waiting to print.
            e.HasMorePages = _data.Current!=null || _printQrCode;
        }

        private string GetText(int stockItemID)
        {
            var itemStock = _stockService.GetStockItem(stockItemID, true);

            // Items with steps are printed as their step values, each followed by a separator; for
            // example, two steps give "A -- B -- ". If every step or its value is deleted, the
            // text is empty. Items without steps are printed by their name.
            if (itemStock.StockItemStep.Count() > 0)
            {
                var pref = "";
                foreach (var step in itemStock.StockItemStep.Where(p=>!p.Deleted && !p.StepValue.Deleted))
                {
                    pref += step.StepValue.ValueName + " -- ";
                }
                return pref;
            }
            else
                return itemStock.Name;
        }

        #region IOrderPrint Members

        public void RawPrint()
        {
        }

        public bool PrintOrderBeforeFinishBill
        {
            get { return false; }

        }

        #endregion
    }
}
