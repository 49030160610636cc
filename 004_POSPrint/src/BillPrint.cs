/*
 * Turns a POSBill into a receipt and drives several kinds of fiscal printer for sales, reversals,
 * cash movements, journals and closings. Setting Bill copies the layout settings from the bill's
 * POSConfig into the inherited print fields and builds _billItems, merging identical rows when
 * configured. PrintPage draws the graphic receipt from that list, and RawPrint sends a plain-text
 * version. The public Fiscal* methods switch on POSConfig.FiscalType and route to the Varos
 * escape-coded text stream, the Elcom Comm32.dll calls, the Bowa FMInterfaceDLL.dll calls or
 * CustomFiscal, clearing LastFiscalError first and storing the message of any caught
 * ApplicationException there. The sale and reversal paths read _bill and _billItems, so Bill must
 * be assigned before FiscalPrint or FiskalCancelPrint is called.
 */
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Print.Fiscal;
using POS.Print.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace POS.Print
{

    /// <summary>
    /// Extends PrintBase and overrides its PrintPage for the graphic receipt. Instance state holds
    /// the current bill, its prepared print rows, the default and foreign currencies, and the main
    /// contact whose VAT number is printed under the EET codes.
    /// </summary>
    public class BillPrint : PrintBase
    {

        #region Elcom

        #region dll import

        /// <summary>
        /// These Comm32.dll entry points use the default platform calling convention and default
        /// ANSI marshalling. The wrappers below treat a positive InitComm or InitEcrEx result as
        /// failure, and a non-zero SendData, RecvData or conversion result as an error.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 InitComm(Int32 nPortNum, Int32 nPortSpeed);

        [DllImport("Comm32.dll")]
        public static extern Int32 InitEcr(Int32 nEcrNum, Int32 nEcrType);

        /// <summary>
        /// Called by InitEcr and ElcomReadJournal with ECR number 1, an ECR type of 76 or 72 and
        /// country 27, as chosen by the dispatchers.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 InitEcrEx(Int32 nEcrNum, Int32 nEcrType, Int32 nCountry);

        /// <summary>
        /// Returns the byte length of the binary record buffer for a command. MakeData wraps it,
        /// and InitEcr treats a zero length as an unsupported operation.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 GetRecordLength(Int32 nCommandNum, Int32 nFirstItem, Int32 nItemNum);

        /// <summary>
        /// ExecuteComm uses this for operation codes 0 to 127, passing the one-byte tax-change
        /// array that ElcomSendCommand allocates.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 SendData(Int32 nCommandNum, Int32 nFirstItem, Int32 nItemNum, Byte[] lpabyBinData, Byte[] lpacTax);

        /// <summary>
        /// ExecuteComm uses this for operation codes 128 to 255; the received record lands in the
        /// caller's buffer.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 RecvData(Int32 nCommandNum, Int32 nFirstItem, Int32 nItemNum, Byte[] lpabyBinData);

        /// <summary>
        /// Writes zero-terminated text into the caller's buffer. ConvertBinToStr supplies 200 bytes
        /// and reads up to the first zero.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 ConvertBinToString(Int32 nCommandNum, Int32 nFirstItem, Int32 nItemNum, Byte[] lpabyBinData, Byte[] lpstrTxtData);

        /// <summary>
        /// The binary buffer comes before the text in this signature, and ConvertStrToBin passes
        /// its arguments in that order with the text already zero-terminated.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 ConvertStringToBin(Int32 nCommandNum, Int32 nFirstItem, Int32 nItemNum, Byte[] lpabyBinData, Byte[] lpstrTxtData);

        /// <summary>
        /// ExecuteComm polls this after each transfer. A status of 1 keeps it waiting, 8 is counted
        /// as success, and any other positive value raises an error.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 GetStatus(UInt32[] lpuiPercentage);

        /// <summary>
        /// Queried with the ASCII name LastErrorCode and a 50-byte value buffer whose size travels
        /// in a one-byte array. Only the return code goes into the error text.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 GetECR_Info(byte[] pcVariable, byte[] pcValue, byte[] byMaxLength);

        /// <summary>
        /// Its value is only appended to the communication error message built in ExecuteComm.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 GetLastAckResult();

        /// <summary>
        /// Called after each Elcom operation that opened the link through InitEcr.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 CloseComm();

        /// <summary>
        /// Takes the target file name as a managed string. ElcomReadJournal calls it with operation
        /// 0xBF.
        /// </summary>
        [DllImport("Comm32.dll")]
        public static extern Int32 RecvJournal(Int32 CommandNum, string rootFileName);


        #endregion

        #endregion

        #region Bowa

        /// <summary>
        /// FMInterfaceDLL.dll functions use the Cdecl convention. openFM receives
        /// POSConfig.FiscalPrinterPort, and every Bowa method pairs it with closeFM on each normal
        /// return path.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 openFM(String pszPortName);

        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void closeFM();

        /// <summary>
        /// Starts a receipt, and a non-zero result is treated as failure, after which callers run
        /// destroyParagon and closeFM. The row numbers passed here and in later calls come from a
        /// running counter taken modulo 10.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 paragonBegin(Int32 deviceNumber, Int32 rowNumber, Int32 saleType, Int32 communicationType,
                                                Int32 paragonType, Int32 recapitulationType, Int32 graphicHeader);

        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 paragonEnd(Int32 deviceNumber, Int32 rowNumber, Int32 graphicHeader);

        /// <summary>
        /// Callers pass the same value for total and paid amount and an exchange rate of 0; the
        /// payment number comes from WhaleConsts.bowaTypeOfPayment.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 payment(Int32 deviceNumber, Int32 rowNumber, Int32 paymentNumber, Double total, Double payedAmount, Double exchangeRate, String description);

        /// <summary>
        /// The Char VAT argument is 'A', 'B' or 'C' as chosen in BowaFiscalPrint, and with the
        /// default ANSI character set it crosses as a single byte.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 itemSale(Int32 deviceNumber, Int32 rowNumber, String commodityName, Double totalPrice, Char vat, Double amount,
                                            Double unitPrice, String unit);

        /// <summary>
        /// operationType receives a bowaDiscountType member cast to Int32. BowaFiscalPrint passes
        /// '\0' as the VAT letter, so no letter is attached.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 itemDiscount(Int32 deviceNumber, Int32 rowNumber, String description, Int32 operationType,
                                                Double discountValue, Char vat);

        /// <summary>
        /// Same argument shape as itemSale. BowaFiscalPrint calls it instead of itemSale for every
        /// line when reversing a bill.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 itemReturn(Int32 deviceNumber, Int32 rowNumber, String commodityName, Double totalPrice, Char vat, Double amount,
            Double unitPrice, String unit);

        /// <summary>
        /// Used for the bill, customer and credit discounts as receipt-level lines, which carry no
        /// VAT letter.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 subTotalDiscount(Int32 deviceNumber, Int32 rowNumber, String description, Int32 operationType, Double discountValue);

        /// <summary>
        /// BowaFiscalCloseBills passes 'X' or 'Z' with report number 3 and compares the result with
        /// bowaRetVal.errorNone.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 printReport(Int32 deviceNumber, Char reportType, Int32 reportNumber);

        /// <summary>
        /// BowaOpenShift calls it with the SalePoint sale mode.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 sellingDayBegin(Int32 deviceNumber, Int32 saleMode);

        /// <summary>
        /// BowaFiscalAddRemoveCash calls it on row 1 with a bowaDiscountType member as
        /// operationType and the cash payment number.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 depositeInDrawer(Int32 deviceNumber, Int32 rowNumber, String description, Int32 operationType,
                                                    Double amount, Int32 paymentNumber);

        /// <summary>
        /// Called with row 1 and an empty description on each failure path after paragonBegin or
        /// depositeInDrawer.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 destroyParagon(Int32 deviceNumber, Int32 rowNumber, String description);

        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 repeatParagon(Int32 deviceNumber);

        /// <summary>
        /// Dates arrive as text in ddMMyyyy form from BowaIntervalClose, and printType is 1 for the
        /// detailed report or 0 otherwise.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 printIntervalFPD(Int32 deviceNumber, Int32 printType, String dateFrom, String dateTo);

        /// <summary>
        /// Fills a caller-supplied byte buffer of resultLength bytes. BowaFiscalPrint reads
        /// variable E61 into 25 bytes to build DeviceCode.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 getVariable(Int32 deviceNumber, String variableCode, Byte[] result, Int32 resultLength);

        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 setPreline(Int32 deviceNumber, String description);

        /// <summary>
        /// BowaFiscalPrint sends a recycling-fee text through this before each item that carries a
        /// fee.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 setPostline(Int32 deviceNumber, String description);

        /// <summary>
        /// Receives the DeviceCode that BowaFiscalPrint stored on a bill, and is used to reprint
        /// that receipt.
        /// </summary>
        [DllImport("FMInterfaceDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 printJournalStructU(Int32 deviceNumber, String paragonSn);

        /// <summary>
        /// The members take the default values 0 to 3 in declared order, and those integers are
        /// what the Bowa calls receive as operationType. BowaFiscalPrint uses sleva on a sale and
        /// prirazka on a reversal, and BowaFiscalAddRemoveCash uses prirazka for a deposit and
        /// sleva for a withdrawal.
        /// </summary>
        private enum bowaDiscountType
        {
            sleva,
            prirazka,
            slevaProcent,
            prirazkaProcent
        }
        #endregion

        /// <summary>
        /// Assigned in InitDataServices. It is used by the constructor to load the main contact,
        /// and by the Varos file route to read the request and result file paths.
        /// </summary>
        private IAccountService _accService;

        /// <summary>
        /// Explicit values 1 to 4. VarosFiscalPrintItemLine switches on the member to choose the
        /// code written after the ESC character of each item line.
        /// </summary>
        private enum VarosItemType
        {
            StandardniPolozka = 1,
            Storno = 2,
            Sleva = 3,
            Vraceni = 4
        }

        /// <summary>
        /// Its Code labels the exchange-rate lines, and its format string formats returned amounts
        /// and e-voucher values.
        /// </summary>
        private Currency _defaultCurrency;
        /// <summary>
        /// Holds only currencies whose exchange rate is not exactly 1.0, so a currency at parity
        /// does not reappear in the all-currencies block of the receipt.
        /// </summary>
        private IList<Currency> _currencies;
        /// <summary>
        /// Supplies the VAT number printed in the EET block of both the graphic and the raw
        /// receipt.
        /// </summary>
        private Contact _mainContact;

        /// <summary>
        /// Runs the base setup, then resolves IAccountService from the common service locator. The
        /// constructor depends on it for the main contact lookup.
        /// </summary>
        protected override void InitDataServices()
        {
            base.InitDataServices();
            _accService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IAccountService>();
        }

        /// <summary>
        /// Loads currencies and the main contact once per instance and fails early. A null
        /// MainContact config value, or a contact that cannot be loaded, raises
        /// ApplicationException, so an instance exists only when that contact is readable.
        /// </summary>
        public BillPrint()
        {
            IsBillCopy = false;
            _defaultCurrency = ce.GetDefaultCurency();
            _currencies = ce.GetCurrencyList(true).Where(p => p.ExchangeRate != 1.0M).ToList();
            // The config value is cast to Int32?, so a stored null leads to the "no main contact"
            // error rather than a cast failure.
            var mainContact = (Int32?)ce.GetConfigValue(ConfigKey.MainContact);
            if (!mainContact.HasValue)
                throw new ApplicationException("Není nastaven hlavní kontakt!");
            // Any failure of the lookup, of whatever exception type, is rewrapped as
            // ApplicationException with the original exception kept as the inner exception.
            try
            {
                _mainContact = _accService.GetContact(mainContact.Value);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Je nastaven neexistující kontakt!", ex);
            }
        }

        private POSBill _bill;
        /// <summary>
        /// When true, item names get the stock item number as a prefix on the graphic, raw, Varos
        /// and Elcom output, and CustomFiscal gets an extra code line per item.
        /// </summary>
        private Boolean _printPLU;
        /// <summary>
        /// Passed to PrintTableLine only for the main item lines in PrintBillItems.
        /// </summary>
        private Boolean _wrapText;
        /// <summary>
        /// Assigning a bill copies its margins, font, PLU and wrap flags and printer path, then
        /// rebuilds _billItems. Assigning null leaves all of these as they were, and PrintPage then
        /// returns at once because _bill is null.
        /// </summary>
        public POSBill Bill
        {
            get
            {
                return _bill;
            }
            set
            {
                _bill = value;
                if (_bill != null)
                {
                    _marginLeft = _bill.POSConfig.BillMarginLeft;
                    _marginRight = _bill.POSConfig.BillMarginRight;
                    // The top and bottom margins both take the left margin value.
                    _marginTop = _marginBottom = _marginLeft;
                    _fontName = _bill.POSConfig.BillFont;
                    _sizeRatio = _bill.POSConfig.BillFontSizeRatio;
                    _printPLU = _bill.POSConfig.PrintPLU;
                    _wrapText = Bill.POSConfig.BillWrapText;
                    SetPrinterName(_bill.POSConfig.BillPrinterPath);

                    // The grouping key includes Canceled, so a cancelled row never merges with a
                    // live one. It also includes prices, VAT rates, packaging data, the discount
                    // definition and the recycling fee, so rows differing in any of these stay
                    // apart.
                    if (_bill.POSConfig.BillGroupItems)
                    {
                        // Rows with equal keys become one print row with summed quantity, totals
                        // and discounts. For example, two rows of the same item at 25.00 with
                        // quantity 1 each become one row with quantity 2 and TotalPriceWithVat
                        // 50.00. Discounts are summed as Decimal?, which skips nulls and yields 0
                        // instead of null for an all-null group.
                        _billItems = _bill.POSBillItem.GroupBy(bi => new
                        {
                            bi.UnitPrice,
                            bi.UnitPriceWithVat,
                            bi.StockItem.pkID,
                            bi.StockItem.ItemNo,
                            bi.ShortName,
                            bi.SaleVat,
                            bi.Canceled,
                            bi.CasePrice,
                            bi.CaseVat,
                            bi.HasCase,
                            bi.CasePriceWithVat,
                            bi.DiscountDefinition,
                            StockCategoryName = bi.StockItem.StockCategory.Name,
                            UnitName = bi.StockItem.StockUnit.Name,
                            bi.RecyclingFee
                        })
                        .Select(g => new BillItemForPrint()
                        {
                            UnitPrice = g.Key.UnitPrice,
                            UnitPriceWithVat = g.Key.UnitPriceWithVat,
                            StockItemNo = g.Key.ItemNo,
                            ShortName = g.Key.ShortName,
                            SaleVat = g.Key.SaleVat,
                            Canceled = g.Key.Canceled,
                            CasePrice = g.Key.CasePrice,
                            CaseVat = g.Key.CaseVat,
                            HasCase = g.Key.HasCase,
                            CasePriceWithVat = g.Key.CasePriceWithVat,
                            Quantity = g.Sum(p => p.Quantity),
                            StockItemDiscount = g.Sum(p => (Decimal?)p.StockItemDiscount),
                            BillDiscount = g.Sum(p => (Decimal?)p.BillDiscount),
                            CustomerDiscount = g.Sum(p => (Decimal?)p.CustomerDiscount),
                            CustomerCreditDiscount = g.Sum(p => (Decimal?)p.CustomerCreditDiscount),
                            TotalCasePriceWithVat = g.Sum(p => p.TotalCasePriceWithVat),
                            TotalPriceWithVat = g.Sum(p => p.TotalPriceWithVat),
                            DiscountDef = g.Key.DiscountDefinition,
                            StockCategoryName = g.Key.StockCategoryName,
                            UnitName = g.Key.UnitName,
                            RecyclingFee = g.Key.RecyclingFee
                        })
                        .ToList();
                    }
                    else
                    {
                        // Without grouping, each POSBillItem becomes one print row in the bill's
                        // own order, with its discounts copied as they are, nulls included.
                        // PrintBillItems treats null and 0 discounts alike.
                        _billItems = _bill.POSBillItem.Select(bi => new BillItemForPrint()
                        {
                            UnitPrice = bi.UnitPrice,
                            UnitPriceWithVat = bi.UnitPriceWithVat,
                            StockItemNo = bi.StockItem.ItemNo,
                            ShortName = bi.ShortName,
                            SaleVat = bi.SaleVat,
                            Canceled = bi.Canceled,
                            CasePrice = bi.CasePrice,
                            CaseVat = bi.CaseVat,
                            HasCase = bi.HasCase,
                            CasePriceWithVat = bi.CasePriceWithVat,
                            Quantity = bi.Quantity,
                            StockItemDiscount = bi.StockItemDiscount,
                            BillDiscount = bi.BillDiscount,
                            CustomerCreditDiscount = bi.CustomerCreditDiscount,
                            CustomerDiscount = bi.CustomerDiscount,
                            TotalCasePriceWithVat = bi.TotalCasePriceWithVat,
                            TotalPriceWithVat = bi.TotalPriceWithVat,
                            DiscountDef = bi.DiscountDefinition,
                            StockCategoryName = bi.StockItem.StockCategory.Name,
                            UnitName = bi.StockItem.StockUnit.Name,
                            RecyclingFee = bi.RecyclingFee
                        })
                        .ToList();
                    }
                }
            }
        }

        /// <summary>
        /// When true, the graphic receipt shows a copy or cancel banner in place of the pre-bill
        /// text, and the raw receipt prints a centred label. Cancelled items are printed even when
        /// PrintCanceledItems is off.
        /// </summary>
        public Boolean IsBillCopy { get; set; }

        /// <summary>
        /// Cleared at the start of every public fiscal method and set only from a caught
        /// ApplicationException message. Exceptions of other types leave it null and propagate to
        /// the caller.
        /// </summary>
        private String _lastFiscalError;
        public String LastFiscalError
        {
            get
            {
                return _lastFiscalError;
            }
        }

        #region print class & vars

        /// <summary>
        /// Read by every method that walks items for output. PrintVatSummary, RawPrintVatSummary
        /// and FiscalSumBillAmount read _bill.POSBillItem directly, so grouping does not change
        /// their sums.
        /// </summary>
        private IList<BillItemForPrint> _billItems;

        /// <summary>
        /// Width arrays hold percentages of the line given to PrintTableLine. PrintPage refills all
        /// of these arrays on each page because some of them depend on the current bill's
        /// POSConfig.
        /// </summary>
        private float[] _twoColumnsWidth;
        private float[] _twoColumnsWidth2;
        private float[] _twoColumnsWidth3;
        private float[] _twoColumnsWidth4;
        /// <summary>
        /// Pairs of StringFormat per column. _fmText and _fmNumber come from the base class and
        /// give the alignment of text and amounts.
        /// </summary>
        private StringFormat[] _twoColumnsTextAndNumber;
        private StringFormat[] _twoColumnsTextAndText;
        /// <summary>
        /// Both entries of this style array and of its three-column counterpart hold the enum's
        /// zero value, because the arrays are only allocated.
        /// </summary>
        private POSFontStyle[] _twoColumnsNormalStyle;
        private POSFontStyle[] _twoColumnsStrikeoutStyle;
        private POSFontStyle[] _twoColumnsBoldStyle;
        private POSFontStyle[] _twoColumnsMiddleBoldStyle;
        private POSFontStyle[] _twoColumnsMiddleBoldStyle2;

        private float[] _threeColumnsWidth;
        private StringFormat[] _threeColumnsTextAndTwoNumber;
        private POSFontStyle[] _threeColumnsNormalStyle;
        private POSFontStyle[] _threeColumnsStrikeoutStyle;

        #endregion

        #region print
        /// <summary>
        /// Draws the whole receipt on one page from the top margin down, passing Yposition by
        /// reference to every helper so each adds its own height. The sections run in this order:
        /// header, copy banner or pre-bill text, bill data, optional order number, items, totals
        /// and discounts, payments, VAT summary, EET codes, customer credit, advertisement and
        /// trailing blank rows.
        /// </summary>
        protected override void PrintPage(PrintPageEventArgs e)
        {
            if (_bill == null)
                return;

            
            // The price column takes BillPriceColumnSize percent and the text column the rest, so
            // a setting of 25 gives 75 and 25.
            _twoColumnsWidth = new float[] { 100 - _bill.POSConfig.BillPriceColumnSize, _bill.POSConfig.BillPriceColumnSize };
            _twoColumnsWidth2 = new float[] { 40, 60 };
            _twoColumnsWidth3 = new float[] { 60, 40 };
            _twoColumnsWidth4 = new float[] { 15, 85 };
            _twoColumnsTextAndNumber = new StringFormat[] { _fmText, _fmNumber };
            _twoColumnsTextAndText = new StringFormat[] { _fmText, _fmText };
            _twoColumnsNormalStyle = new POSFontStyle[2];
            _twoColumnsStrikeoutStyle = new POSFontStyle[] { POSFontStyle.Strikeout, POSFontStyle.Strikeout };
            _twoColumnsBoldStyle = new POSFontStyle[] { POSFontStyle.Bold, POSFontStyle.Bold };
            _twoColumnsMiddleBoldStyle = new POSFontStyle[] { POSFontStyle.MiddleBold, POSFontStyle.MiddleBold };
            _twoColumnsMiddleBoldStyle2 = new POSFontStyle[] { POSFontStyle.Normal, POSFontStyle.MiddleBold };

            // The three-column layout takes its text, VAT and price shares from POSConfig as they
            // are. They are not normalised, so they should add up to 100 for the row to fill the
            // width.
            _threeColumnsWidth = new float[] { _bill.POSConfig.BillTextColumnSize, _bill.POSConfig.BillVatColumnSize, _bill.POSConfig.BillPriceColumnSize };
            _threeColumnsTextAndTwoNumber = new StringFormat[] { _fmText, _fmNumber, _fmNumber };
            _threeColumnsNormalStyle = new POSFontStyle[3];
            _threeColumnsStrikeoutStyle = new POSFontStyle[] { POSFontStyle.Strikeout, POSFontStyle.Strikeout, POSFontStyle.Strikeout };

            // The base page setup runs after the column arrays are built and before anything is
            // drawn.
            base.PrintPage(e);

            float Yposition;
            Yposition = e.MarginBounds.Top;

            PrintHeader(e, ref Yposition);

            // A copy shows a large centred banner, reading the cancel text for a cancelled bill
            // and the copy text otherwise, with one blank line above and below. Any other receipt
            // prints PreBillText unless the bill state is PaymentTypeCreditCard.
            if (IsBillCopy)
            {
                Yposition += _lineHeight;
                if (_bill.State == (Int32)Enumerators.BillState.Canceled)
                    e.Graphics.DrawString(Properties.Resources.Cancel, _printBigFont, Brushes.Black,
                       new RectangleF(e.MarginBounds.Left, Yposition, e.MarginBounds.Right, _bigLineHeight), _fmCenter);
                else
                    e.Graphics.DrawString(Properties.Resources.Copy, _printBigFont, Brushes.Black,
                       new RectangleF(e.MarginBounds.Left, Yposition, e.MarginBounds.Right, _bigLineHeight), _fmCenter);
                Yposition += _bigLineHeight + _lineHeight;
            }
            else if (_bill.State != (Int32)Enumerators.BillState.PaymentTypeCreditCard)
            {
                // The text is measured at the margin width, so a PreBillText that wraps moves Y
                // down by its wrapped height plus one line.
                SizeF measuredSize = e.Graphics.MeasureString(_bill.POSConfig.PreBillText, _printFont, e.MarginBounds.Width);
                e.Graphics.DrawString(_bill.POSConfig.PreBillText, _printFont, Brushes.Black,
                    new RectangleF(e.MarginBounds.Left, Yposition, e.MarginBounds.Right, measuredSize.Height), _fmCenter);
                Yposition += measuredSize.Height + _lineHeight;
            }

            PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.BillNo, _bill.BillNo }, _twoColumnsWidth2, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
            if (_bill.PubItem != null)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Table, _bill.PubItem.Name }, _twoColumnsWidth2, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
            // The date follows the bill's state: the cancel date for a cancelled bill, the close
            // time for a closed one, otherwise the current time. CancelDate.Value throws if a
            // cancelled bill has no cancel date.
            if (_bill.State == (Int32)Enumerators.BillState.Canceled)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Date, _bill.CancelDate.Value.ToString("G") }, _twoColumnsWidth2, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
            else if (_bill.Closed.HasValue)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Date, _bill.Closed.Value.ToString("G") }, _twoColumnsWidth2, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
            else
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Date, DateTime.Now.ToString("G") }, _twoColumnsWidth2, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
            // Any VIP start date adds the "VIP " prefix. The format arguments are ordered so that
            // the prefix lands before the first name.
            if (_bill.Contact != null)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Customer,
                    String.Format("{2}{0} {1}", _bill.Contact.FirstName, _bill.Contact.LastName, _bill.Contact.VIPStartDate.HasValue ? "VIP " : "") }, _twoColumnsWidth2, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);

            PrintSeparator(e, ref Yposition);

            // The order number is the digit 5 followed by the last three characters of BillNo, so
            // "A000123" prints "5123". A BillNo shorter than three characters makes Substring
            // throw.
            if (_bill.POSConfig.BillPrintOrderNo)
            {
                Yposition += _lineHeight;
                e.Graphics.DrawString("5" + _bill.BillNo.Substring(_bill.BillNo.Length - 3), _printBigFont, Brushes.Black,
                   new RectangleF(e.MarginBounds.Left, Yposition, e.MarginBounds.Right, _bigLineHeight), _fmCenter);
                Yposition += _bigLineHeight + _lineHeight;
                PrintSeparator(e, ref Yposition);
            }

            // Category headings follow the order in which categories first appear in _billItems.
            // Because the grouping works on that list, it combines with BillGroupItems merging.
            if (_bill.POSConfig.BillGroupByCategory)
            {
                foreach (var catItems in _billItems.GroupBy(bi => bi.StockCategoryName).Select(g => g))
                {
                    e.Graphics.DrawString(String.Format("----- {0} -----", catItems.Key), _printFont, Brushes.Black, e.MarginBounds.Left, Yposition);
                    Yposition += _lineHeight;

                    PrintBillItems(e, ref Yposition, catItems.ToList());
                }
            }
            else
            {
                PrintBillItems(e, ref Yposition, _billItems);
            }

            Yposition += _lineHeight;

            // The pre-discount total is rebuilt as SumBillAmount plus SumDiscountWithVat with no
            // arguments. It is printed only when that discount sum is non-zero.
            var billDiscount = _bill.SumDiscountWithVat();

            var totalAmount = _bill.SumBillAmount();
            if (billDiscount != 0)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Total, String.Format("{0:C}", totalAmount + billDiscount) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsBoldStyle);

            // Each of the four Boolean flags selects one discount kind. Here the second flag gives
            // the bill discount, the third the customer discount and the fourth the credit
            // discount. Each is printed negated, so a 12.00 discount appears as -12.00.
            var billDiscountOnly = _bill.SumDiscountWithVat(false, true, false, false);
            if (billDiscountOnly != 0)
                PrintTableLine(e, ref Yposition, new String[] { _bill.DiscountDefinition != null ? _bill.DiscountDefinition.Name : Properties.Resources.BillDiscount, String.Format("{0:C}", -billDiscountOnly) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsBoldStyle);

            var customerDiscount = _bill.SumDiscountWithVat(false, false, true, false);
            if (customerDiscount != 0)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.CustomerDiscount, String.Format("{0:C}", -customerDiscount) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsBoldStyle);

            var creditDicount = _bill.SumDiscountWithVat(false, false, false, true);
            if (creditDicount != 0)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.CreditDiscount, String.Format("{0:C}", -creditDicount) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsBoldStyle);

            // Only payment types 8 and 2 add a line with PaymentTypeDescription.
            if (_bill.PaymentType == 8 || _bill.PaymentType == 2)
            {
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.PaymentType, _bill.PaymentTypeDescription }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsBoldStyle);
            }

            // Any gap between the computed total and the stored BillAmount is printed as rounding,
            // BillAmount minus total. A total of 99.60 with BillAmount 100.00 prints 0.40.
            if (totalAmount != _bill.BillAmount)
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Rounding, String.Format("{0:C}", _bill.BillAmount - totalAmount) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);

            Yposition += _lineHeight; //extra margin
            PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.TotalAmount, String.Format("{0:C}", _bill.BillAmount) }, _twoColumnsWidth3, _twoColumnsTextAndNumber, _twoColumnsMiddleBoldStyle);
            // Each foreign currency line shows its rate against the default currency and
            // BillAmount divided by that rate, in the currency's own format. BillAmount 250.00 at
            // rate 25.00 shows 10.00.
            if (_bill.POSConfig.BillPrintAllCurrencies && _bill.BillAmount != null)
            {
                foreach (var currency in _currencies)
                {
                    PrintTableLine(e, ref Yposition, new String[] {
                        String.Format("1 {0} = {1} {2}", currency.Code, currency.ExchangeRate.ToString("N"), _defaultCurrency.Code),
                        (_bill.BillAmount.Value / currency.ExchangeRate).ToString(currency.format) }, _twoColumnsWidth3, _twoColumnsTextAndNumber, _twoColumnsMiddleBoldStyle2);
                }
            }
            Yposition += _lineHeight; //extra margin
            // Payment details print only on a closed bill whose payment type is not CreditCard.
            // PaidAmount and ReturnedAmount are read with .Value, so such a bill must have both
            // set.
            if (_bill.Closed != null)
            {
                if (_bill.PaymentType != (Int32)Enumerators.PaymentType.CreditCard)
                {
                    // A non-zero voucher amount gets the e-voucher label and the default currency
                    // format when the payment type is eStravenky. Any other type gets the voucher
                    // label and C2 formatting.
                    if (_bill.VoucherAmount != null && _bill.VoucherAmount.Value != 0M)
                        if (_bill.PaymentType == (Int32)Enumerators.PaymentType.eStravenky)
                        {
                            PrintTableLine(e, ref Yposition, new String[] { "Hodnota E-Stravenek", _bill.VoucherAmount.Value.ToString(_defaultCurrency.format) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
                        }
                        else
                        {
                            PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.VoucherValue, _bill.VoucherAmount.Value.ToString("C2") }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
                        }
                    if (_bill.CustomerCreditAmount != null && _bill.CustomerCreditAmount.Value != 0M)
                        PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.UsedCredit, _bill.CustomerCreditAmount.Value.ToString("C2") }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
                    // A bill paid in a foreign currency adds the exchange rate to the paid label.
                    // The paid amount uses the bill currency's format, while the returned amount
                    // always uses the default currency's format.
                    if (_bill.Currency.isDefault)
                        PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Paid, _bill.PaidAmount.Value.ToString(_bill.Currency.format) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
                    else
                        PrintTableLine(e, ref Yposition, new String[] { String.Format("Placeno (kurz: {0:N})", _bill.ExchangeRate), _bill.PaidAmount.Value.ToString(_bill.Currency.format) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
                    PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Returned, _bill.ReturnedAmount.Value.ToString(_defaultCurrency.format) }, _twoColumnsWidth, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);
                }
                PrintSeparator(e, ref Yposition);
            }
            else
            {
                PrintSeparator(e, ref Yposition);
            }
            // The VAT table prints only when enabled in the config, followed by its own separator.
            if (_bill.POSConfig.BillPrintVatSummary)
            {
                PrintVatSummary(e, ref Yposition);
                PrintSeparator(e, ref Yposition);
            }

            // The EET block prints when either the sale BKP or the cancel BKP is set. A cancelled
            // bill shows the cancel codes and any other bill the sale codes. FIK is printed when
            // present and PKP only in its place, so at most one of the two appears.
            if (_bill.EETBKP != null || _bill.EETCancelBKP != null)
            {
                if (_bill.State == (int)Enumerators.BillState.Canceled) {
                    if (_bill.EETCancelBKP != null)
                        PrintTextBlock(e, "BKP:" + _bill.EETCancelBKP, ref Yposition, StringAlignment.Near);
                    if (_bill.EETCancelFIK != null)
                        PrintTextBlock(e, "FIK: " + _bill.EETCancelFIK, ref Yposition, StringAlignment.Near);
                    else if (_bill.EETCancelPKP != null)
                        PrintTextBlock(e, "PKP:" + _bill.EETCancelPKP, ref Yposition, StringAlignment.Near);
                } else {
                    if (_bill.EETBKP != null)
                        PrintTextBlock(e, "BKP:" + _bill.EETBKP, ref Yposition, StringAlignment.Near);
                    if (_bill.EETFIK != null)
                        PrintTextBlock(e, "FIK:" + _bill.EETFIK, ref Yposition, StringAlignment.Near);
                    else if (_bill.EETPKP != null)
                        PrintTextBlock(e, "PKP:" + _bill.EETPKP, ref Yposition, StringAlignment.Near);
                }

                // Two text-aligned rows split 60/40 show the main contact's VAT number with the
                // EET place ID, then the register number with a fixed mode label.
                PrintTableLine(e, ref Yposition, new String[] { "DIČ: " + _mainContact.VatNo,
                    "Provozovna: " + _bill.POSConfig.EETPlaceID.ToString() }, _twoColumnsWidth3, _twoColumnsTextAndText, _twoColumnsNormalStyle, true);
                PrintTableLine(e, ref Yposition, new String[] { "Číslo pokladny: " + _bill.POSConfig.Number.ToString(),
                    "Běžný režim" }, _twoColumnsWidth3, _twoColumnsTextAndText, _twoColumnsNormalStyle, true);

                PrintSeparator(e, ref Yposition);
            }

            // Customer credit is the sum of the contact's credit transactions dated up to the
            // bill's close time, or its creation time while it is open. A reprint therefore shows
            // the balance as of that bill.
            if (_bill.Contact != null)
            {
                PrintTableLine(e, ref Yposition, new String[] { Properties.Resources.Credit,
                    String.Format("{0:C}", _bill.Contact.ContactCreditTransaction
                                .Where(p => p.TransactionDate <= (_bill.Closed ?? _bill.Created))
                                .Sum(p => p.TransactionAmount)) }, _twoColumnsWidth2, _twoColumnsTextAndNumber, _twoColumnsNormalStyle);

                PrintSeparator(e, ref Yposition);
            }

            PrintAdvertisement(e, ref Yposition);

            // Blank rows are added as line heights, and a single dot is drawn at the final
            // position so that something is printed at that depth.
            if (_bill.POSConfig.BillEmptyRowsAtEnd > 0)
            {
                Yposition += _lineHeight * _bill.POSConfig.BillEmptyRowsAtEnd;
                e.Graphics.DrawString(".", _printFont, Brushes.Black, new PointF(e.MarginBounds.Left, Yposition));
            }
        }

        /// <summary>
        /// Prints each row as a name and price line, then an optional discount line and an optional
        /// packaging line, each followed by a third of a line of spacing. Cancelled rows use the
        /// strikeout styles for all their lines.
        /// </summary>
        private void PrintBillItems(PrintPageEventArgs e, ref float Y, IList<BillItemForPrint> items)
        {
            foreach (var bi in items)
            {
                // Zero-priced rows can be hidden by config. Cancelled rows are hidden unless
                // PrintCanceledItems is set or the receipt is a copy.
                if (bi.TotalPriceWithVat == 0M && _bill.POSConfig.BillIgnoreZeroPriceItem)
                    continue;

                if (bi.Canceled && !_bill.POSConfig.PrintCanceledItems && !IsBillCopy)
                    continue;

                String name;
                // A quantity other than 1 puts quantity, unit and unit price before the name. For
                // example, 2.5 of a "kg" item at 40 gives "2.5kg x40.00 - Name", because the
                // 0.#### format drops trailing zeros.
                if (bi.Quantity != 1M)
                    name = String.Format("{0:0.####}{3} x{1:N2} - {2}", bi.Quantity, bi.UnitPriceWithVat,
                            _printPLU ? bi.StockItemNo + " " + bi.ShortName : bi.ShortName, bi.UnitName.TrimEnd());
                else
                    name = _printPLU ? bi.StockItemNo + " " + bi.ShortName : bi.ShortName;
                // With the VAT column enabled, the sale rate is shown as a whole percentage
                // between name and price.
                if (_bill.POSConfig.BillPrintVatColumn)
                    PrintTableLine(e, ref Y, new String[] { name, String.Format("{0:N0}%", bi.SaleVat), String.Format("{0:C}", bi.TotalPriceWithVat) },
                        _threeColumnsWidth, _threeColumnsTextAndTwoNumber, bi.Canceled ? _threeColumnsStrikeoutStyle : _threeColumnsNormalStyle, _wrapText);
                else
                    PrintTableLine(e, ref Y, new String[] { name, String.Format("{0:C}", bi.TotalPriceWithVat) },
                        _twoColumnsWidth, _twoColumnsTextAndNumber, bi.Canceled ? _twoColumnsStrikeoutStyle : _twoColumnsNormalStyle, _wrapText);
                Y += _lineHeight / 3;
                if (bi.StockItemDiscount.HasValue && bi.StockItemDiscount.Value != 0M)
                {
                    // The percentage is the net discount over the net row price: 2.00 off 2 ×
                    // 10.00 gives 2.00 / 0.20 = 10%. The amount is the discount grossed up by the
                    // sale VAT and negated, so at 21% it prints -2.42. A zero UnitPrice or
                    // Quantity here makes the decimal division throw.
                    name = String.Format("{0} ({1:N0}%)", bi.DiscountDef != null ? bi.DiscountDef.Name : "Sleva", bi.StockItemDiscount / (bi.UnitPrice * bi.Quantity / 100M));
                    if (_bill.POSConfig.BillPrintVatColumn)
                        PrintTableLine(e, ref Y, new String[] { name, String.Format("{0:N0}%", bi.SaleVat), String.Format("{0:C}", -bi.StockItemDiscount * (1M + bi.SaleVat / 100M)) },
                            _threeColumnsWidth, _threeColumnsTextAndTwoNumber, bi.Canceled ? _threeColumnsStrikeoutStyle : _threeColumnsNormalStyle);
                    else
                        PrintTableLine(e, ref Y, new String[] { name, String.Format("{0:C}", -bi.StockItemDiscount * (1M + bi.SaleVat / 100M)) },
                            _twoColumnsWidth, _twoColumnsTextAndNumber, bi.Canceled ? _twoColumnsStrikeoutStyle : _twoColumnsNormalStyle);
                    Y += _lineHeight / 3;
                }
                // Packaging rows use the case price and case VAT. Their amount is
                // TotalCasePriceWithVat, which is summed when rows are merged.
                if (bi.HasCase)
                {
                    if (bi.Quantity != 1M)
                        name = String.Format("{0:0.####}x{1:N2} - {2}", bi.Quantity, bi.CasePriceWithVat, "Obal");
                    else
                        name = "Obal";
                    if (_bill.POSConfig.BillPrintVatColumn)
                        PrintTableLine(e, ref Y, new String[] { name, String.Format("{0:N0}%", bi.CaseVat), String.Format("{0:C}", bi.TotalCasePriceWithVat) },
                            _threeColumnsWidth, _threeColumnsTextAndTwoNumber, bi.Canceled ? _threeColumnsStrikeoutStyle : _threeColumnsNormalStyle);
                    else
                        PrintTableLine(e, ref Y, new String[] { name, String.Format("{0:C}", bi.TotalCasePriceWithVat) },
                            _twoColumnsWidth, _twoColumnsTextAndNumber, bi.Canceled ? _twoColumnsStrikeoutStyle : _twoColumnsNormalStyle);
                    Y += _lineHeight / 3;
                }
            }
        }

        /// <summary>
        /// Draws the optional logo, the centred BillHeader at its measured height, one blank line,
        /// then a line naming the POS and the user.
        /// </summary>
        private void PrintHeader(PrintPageEventArgs e, ref float Yposition)
        {
            if (_logo != null)
            {
                // r keeps the aspect ratio. An 800-wide logo on a 400-wide margin gives r = 0.5,
                // so the height is halved too, and two blank lines follow the image.
                float r = ((float)e.MarginBounds.Width) / (float)_logo.Width;
                e.Graphics.DrawImage(_logo, new RectangleF(e.MarginBounds.Left, Yposition, _logo.Width * r, _logo.Height * r));
                Yposition += _logo.Height * r;
                Yposition += _lineHeight * 2;
            }

            String text = _bill.POSConfig.BillHeader;
            SizeF measuredSize = e.Graphics.MeasureString(text, _printFont, e.MarginBounds.Width);
            e.Graphics.DrawString(text, _printFont, Brushes.Black,
               new RectangleF(e.MarginBounds.Left, Yposition, e.MarginBounds.Width, measuredSize.Height),
               _fmCenter);
            Yposition += measuredSize.Height;
            Yposition += _lineHeight;
            e.Graphics.DrawString(String.Format("{0}: {1}, {2}: {3}", Resources.POS, _bill.POSConfig.Name, Resources.UserName, _bill.UserName),
                _printFont, Brushes.Black, e.MarginBounds.Left, Yposition);
            Yposition += _lineHeight;
        }

        /// <summary>
        /// A null advertisement prints nothing. Otherwise it is centred in bold at its measured
        /// height with one blank line after it.
        /// </summary>
        private void PrintAdvertisement(PrintPageEventArgs e, ref float YPosition)
        {
            String advertisement = Bill.POSConfig.Advertisement;
            if (advertisement != null)
            {
                SizeF measuredSize = e.Graphics.MeasureString(advertisement, _printBoldFont, e.MarginBounds.Width);
                e.Graphics.DrawString(advertisement, _printBoldFont, Brushes.Black,
                   new RectangleF(e.MarginBounds.Left, YPosition, e.MarginBounds.Width, measuredSize.Height),
                   _fmCenter);
                YPosition += measuredSize.Height;
                YPosition += _lineHeight;
            }
        }

        /// <summary>
        /// Prints a rate, base, VAT and total table with one row per distinct VAT rate. Sale rates
        /// come first, then packaging rates not already listed, in order of first appearance.
        /// </summary>
        private void PrintVatSummary(PrintPageEventArgs e, ref float YPosition)
        {
            // The columns take 16, 27, 25 and 32 percent of the margin width, which adds up to the
            // full width.
            float[] vatColumnWidth = new float[] {
                e.MarginBounds.Width / 100f * 16f,
                e.MarginBounds.Width / 100f * 27f,
                e.MarginBounds.Width / 100f * 25f,
                e.MarginBounds.Width / 100f * 32f
            };
            String[] vatColumns = new String[] {
                Resources.VatRate,
                Resources.Base,
                Resources.Vat,
                Resources.Total
            };
            float columnXPos = e.MarginBounds.Left;

            decimal[] taxesInBill = _bill.POSBillItem.Select(b => b.SaleVat).Union(
                    _bill.POSBillItem.Where(b => b.CaseVat.HasValue).Select(b => b.CaseVat.Value)
                ).Distinct().ToArray();

            for (int i = 0; i < 4; i++)
            {
                e.Graphics.DrawString(vatColumns[i], _printFont, Brushes.Black,
                    new RectangleF(columnXPos, YPosition, vatColumnWidth[i], _lineHeight),
                    _fmNumber);
                columnXPos += vatColumnWidth[i];
            }

            YPosition += _lineHeight;

            foreach (decimal vatRate in taxesInBill)
            {
                columnXPos = e.MarginBounds.Left;

                // Only non-cancelled items whose sale VAT equals the row's rate are counted.
                var itemsWithDefaultVat = _bill.POSBillItem.Where(p => p.SaleVat == vatRate && !p.Canceled);

                e.Graphics.DrawString(String.Format("{0:N0}%", vatRate), _printFont, Brushes.Black,
                    new RectangleF(columnXPos, YPosition, vatColumnWidth[0], _lineHeight),
                    _fmNumber);
                columnXPos += vatColumnWidth[0];
                // Each item's gross amount after discounts becomes a net base by dividing by (100
                // + rate) and multiplying by 100, rounded to four places away from zero. For
                // example, 121.00 at 21% gives 100.0000. VAT is then base × rate / 100, giving
                // 21.00, and the total is their sum, 121.00, all shown with two decimals.
                Decimal? baseWithoutVat = itemsWithDefaultVat.Sum(p => Decimal.Round((p.TotalPriceWithCaseAndVat - p.TotalDiscountWithVat) / (100M + vatRate) * 100M, 4, MidpointRounding.AwayFromZero));
                e.Graphics.DrawString(String.Format("{0:N2}", baseWithoutVat), _printFont, Brushes.Black,
                    new RectangleF(columnXPos, YPosition, vatColumnWidth[1], _lineHeight),
                    _fmNumber);
                columnXPos += vatColumnWidth[1];
                Decimal? vat = baseWithoutVat * vatRate / 100M;
                e.Graphics.DrawString(String.Format("{0:N2}", vat), _printFont, Brushes.Black,
                    new RectangleF(columnXPos, YPosition, vatColumnWidth[2], _lineHeight),
                    _fmNumber);
                columnXPos += vatColumnWidth[2];
                e.Graphics.DrawString(String.Format("{0:N2}", baseWithoutVat + vat), _printFont, Brushes.Black,
                    new RectangleF(columnXPos, YPosition, vatColumnWidth[3], _lineHeight),
                    _fmNumber);
                columnXPos += vatColumnWidth[3];
                YPosition += _lineHeight;
            }
        }
        /// <summary>
        /// Builds the same VAT table as plain text with right-aligned columns and fixed Czech
        /// headings. The base comes from TotalPriceWithCaseAndVatAndDiscount, and a blank line is
        /// added after the table.
        /// </summary>
        private String RawPrintVatSummary()
        {
            StringBuilder rawPrint = new StringBuilder();
            // Convert.ToInt32 rounds each share, so a 40-character line gives widths of 6, 11, 10
            // and 13.
            int[] vatColumnWidth = new int[] {
                Convert.ToInt32( _rawPrintLineLen / 100f * 16f),
                Convert.ToInt32( _rawPrintLineLen / 100f * 27f),
                Convert.ToInt32( _rawPrintLineLen / 100f * 25f),
                Convert.ToInt32( _rawPrintLineLen / 100f * 32f)
            };
            String[] vatColumns = new String[] {
                "Sazba",
                "Základ",
                "DPH",
                "Celkem"
            };

            decimal[] taxesInBill = _bill.POSBillItem.Select(b => b.SaleVat).Union(
                    _bill.POSBillItem.Where(b => b.CaseVat.HasValue).Select(b => b.CaseVat.Value)
                ).Distinct().ToArray();


            for (int i = 0; i < 4; i++)
            {
                // PadLeft never truncates, so a value wider than its column pushes the rest of
                // that row to the right.
                rawPrint.Append(vatColumns[i].PadLeft(vatColumnWidth[i]));
            }
            rawPrint.Append("\n");

            foreach (decimal vatRate in taxesInBill)
            {
                var itemsWithDefaultVat = _bill.POSBillItem.Where(p => p.SaleVat == vatRate && !p.Canceled);
                rawPrint.Append(String.Format("{0:N0}%", vatRate).PadLeft(vatColumnWidth[0]));
                Decimal? baseWithoutVat = itemsWithDefaultVat.Sum(p => Math.Round(p.TotalPriceWithCaseAndVatAndDiscount / (100M + vatRate) * 100M, 4, MidpointRounding.AwayFromZero));
                rawPrint.Append(String.Format("{0:N2}", baseWithoutVat).PadLeft(vatColumnWidth[1]));
                Decimal? vat = baseWithoutVat * vatRate / 100M;
                rawPrint.Append(String.Format("{0:N2}", vat).PadLeft(vatColumnWidth[2]));
                rawPrint.Append(String.Format("{0:N2}", baseWithoutVat + vat).PadLeft(vatColumnWidth[3]));
                rawPrint.Append("\n");
            }
            rawPrint.Append("\n");
            return rawPrint.ToString();
        }

        /// <summary>
        /// Builds the receipt as plain text and strips the diacritics. It sends the text to the
        /// printer named in Document.PrinterSettings through RawPrinterHelper, sends a fixed byte
        /// sequence as a second job, then saves the text to LastBill.txt. Unlike PrintPage it uses
        /// fixed Czech labels and prints the VAT table and EET block only for closed bills.
        /// </summary>
        public void RawPrint()
        {
            // Widths are in characters. The text column takes BillTextColumnSize percent, the VAT
            // column BillVatColumnSize percent and the price column the rest. With a 40-character
            // line, 50 and 20 give 20, 8 and 12, and the price column absorbs what integer
            // division drops.
            int lineWidth20_13_7 = _rawPrintLineLen * _bill.POSConfig.BillTextColumnSize / 100;
            int lineWidth20_7_13 = _rawPrintLineLen * _bill.POSConfig.BillVatColumnSize / 100;
            int lineWidth13_13_14 = _rawPrintLineLen - lineWidth20_13_7 - lineWidth20_7_13;

            StringBuilder rawPrint = new StringBuilder();

            rawPrint.Append(RawPrintCenterText(_bill.POSConfig.BillHeader));
            rawPrint.Append("\n\n");
            rawPrint.Append(RawPrintCenterText(string.Format("Pokladna: {0}", _bill.POSConfig.Name)));
            rawPrint.Append("\n");
            rawPrint.Append(RawPrintCenterText(string.Format("Obsluha: {0}", _bill.UserName)));
            rawPrint.Append("\n");
            // A copy gets a centred label, the cancel word for a cancelled bill and the copy word
            // otherwise.
            if (IsBillCopy)
            {
                if (_bill.State == (Int32)Enumerators.BillState.Canceled)
                    rawPrint.Append(RawPrintCenterText("Storno"));
                else
                    rawPrint.Append(RawPrintCenterText("OPIS"));
                rawPrint.Append("\n");
            }
            rawPrint.Append(RawPrintTwoColumnText("Číslo účtenky", _bill.BillNo));
            rawPrint.Append("\n");
            if (_bill.State == (Int32)Enumerators.BillState.Canceled)
            {
                rawPrint.Append(RawPrintTwoColumnText("Datum", _bill.CancelDate.Value.ToString("G")));
                rawPrint.Append("\n");
            }
            else if (_bill.Closed.HasValue)
            {
                rawPrint.Append(RawPrintTwoColumnText("Datum", _bill.Closed.Value.ToString("G")));
                rawPrint.Append("\n");
            }
            else
            {
                rawPrint.Append(RawPrintTwoColumnText("Datum", DateTime.Now.ToString("G")));
                rawPrint.Append("\n");
            }
            if (_bill.Contact != null)
            {
                rawPrint.Append(RawPrintTwoColumnText("Zákazník", string.Format("{0} {1}", _bill.Contact.FirstName, _bill.Contact.LastName)));
                rawPrint.Append("\n");
                rawPrint.Append(RawPrintTwoColumnText("Kredit", string.Format("{0:C}", _bill.Contact.ContactCreditTransaction
                                                         .Where(p => p.TransactionDate <= (_bill.Closed ?? _bill.Created))
                                                         .Sum(p => p.TransactionAmount))));
                rawPrint.Append("\n");
            }
            rawPrint.Append("\n");
            String name;
            // Every row of _billItems is printed here, without the zero-price and cancelled-item
            // filters of PrintBillItems. A cancelled row appears once as sold and once more with
            // its VAT rate and price negated.
            foreach (var bi in _billItems)
            {
                // The quantity uses the N0 format, so 1.6 shows as "2x". The unit name is not
                // included here, unlike on the graphic receipt.
                if (bi.Quantity != 1M)
                    name = String.Format("{0:N0}x{1:N2} - {2}", bi.Quantity, bi.UnitPriceWithVat,
                            _printPLU ? bi.StockItemNo + " " + bi.ShortName : bi.ShortName);
                else
                    name = _printPLU ? bi.StockItemNo + " " + bi.ShortName : bi.ShortName;

                // With the VAT column, name, rate and price are padded to the three computed
                // widths. Without it, RawPrintTwoColumnText lays out name and price.
                if (_bill.POSConfig.BillPrintVatColumn)
                {
                    rawPrint.Append(name.PadRight(lineWidth20_13_7) +
                                           String.Format("{0:N0}%", bi.SaleVat).PadLeft(lineWidth20_7_13) +
                                           String.Format("{0:C}", bi.TotalPriceWithVat).PadLeft(lineWidth13_13_14));
                    rawPrint.Append("\n");
                    if (bi.Canceled)
                    {
                        rawPrint.Append(name.PadRight(lineWidth20_13_7) +
                                           String.Format("{0:N0}%", -bi.SaleVat).PadLeft(lineWidth20_7_13) +
                                           String.Format("{0:C}", -bi.TotalPriceWithVat).PadLeft(lineWidth13_13_14));
                        rawPrint.Append("\n");
                    }
                }
                else
                {
                    rawPrint.Append(RawPrintTwoColumnText(name, String.Format("{0:C}", bi.TotalPriceWithVat)));
                    rawPrint.Append("\n");
                    if (bi.Canceled)
                    {
                        rawPrint.Append(RawPrintTwoColumnText(name, String.Format("{0:C}", -bi.TotalPriceWithVat)));
                        rawPrint.Append("\n");
                    }
                }

                if (bi.StockItemDiscount.HasValue && bi.StockItemDiscount.Value != 0M)
                {
                    // The label is a fixed word with the same percentage formula as the graphic
                    // receipt. With the VAT column enabled, the rate is joined to the label,
                    // because this line uses two columns.
                    name = String.Format("Sleva ({0:N0}%)", bi.StockItemDiscount / (bi.UnitPrice * bi.Quantity / 100M));
                    if (_bill.POSConfig.BillPrintVatColumn)
                    {
                        rawPrint.Append(RawPrintTwoColumnText(name + " " + String.Format("{0:N0}%", bi.SaleVat),
                                        String.Format("{0:C}", -bi.StockItemDiscount * (1M + bi.SaleVat / 100M))));
                        rawPrint.Append("\n");
                    }
                    else
                    {
                        rawPrint.Append(RawPrintTwoColumnText(name,
                                        String.Format("{0:C}", -bi.StockItemDiscount * (1M + bi.SaleVat / 100M))));
                        rawPrint.Append("\n");
                    }
                }
                // Packaging follows the same three- or two-column choice as the item line, using
                // the case VAT and TotalCasePriceWithVat.
                if (bi.HasCase)
                {
                    if (bi.Quantity != 1M)
                        name = String.Format("{0:N0}x{1:N2} - {2}", bi.Quantity, bi.CasePriceWithVat, "Obal");
                    else
                        name = "Obal";
                    if (_bill.POSConfig.BillPrintVatColumn)
                    {
                        rawPrint.Append(name.PadRight(lineWidth20_13_7) +
                                           String.Format("{0:N0}%", bi.CaseVat).PadLeft(lineWidth20_7_13) +
                                           String.Format("{0:C}", bi.TotalCasePriceWithVat).PadLeft(lineWidth13_13_14));
                        rawPrint.Append("\n");
                    }
                    else
                    {
                        rawPrint.Append(RawPrintTwoColumnText(name, String.Format("{0:C}", bi.TotalCasePriceWithVat)));
                        rawPrint.Append("\n");
                    }
                }
            }

            rawPrint.Append("\n");

            // Unlike the graphic receipt, this total line is printed even when there are no
            // discounts.
            var billDiscount = _bill.SumDiscountWithVat();
            var totalAmount = _bill.SumBillAmount();
            rawPrint.Append(RawPrintTwoColumnText("Celkem", string.Format("{0:C}", totalAmount + billDiscount)));
            rawPrint.Append("\n");
            var billDiscountOnly = _bill.SumDiscountWithVat(false, true, false, false);
            if (billDiscountOnly != 0)
            {
                rawPrint.Append(RawPrintTwoColumnText("Sleva na účtenku", string.Format("{0:C}", -billDiscountOnly)));
                rawPrint.Append("\n");
            }
            var customerDiscount = _bill.SumDiscountWithVat(false, false, true, false);
            if (customerDiscount != 0)
            {
                rawPrint.Append(RawPrintTwoColumnText("Zákaznická sleva", string.Format("{0:C}", -customerDiscount)));
                rawPrint.Append("\n");
            }
            var creditDicount = _bill.SumDiscountWithVat(false, false, false, true);
            if (creditDicount != 0)
            {
                rawPrint.Append(RawPrintTwoColumnText("Sleva kreditem", string.Format("{0:C}", -creditDicount)));
                rawPrint.Append("\n");
            }
            if (_bill.PaymentType == 8 || _bill.PaymentType == 2)
            {
                rawPrint.Append(RawPrintTwoColumnText("Způsob platby", _bill.PaymentTypeDescription));
                rawPrint.Append("\n");
            }
            // The total is rounded to cents before the comparison, so sub-cent differences print
            // no rounding. When the amounts differ, both the rounding and the amount to pay are
            // printed.
            if (Math.Round(totalAmount, 2, MidpointRounding.AwayFromZero) != _bill.BillAmount)
            {
                rawPrint.Append(RawPrintTwoColumnText("Zaokrouhlení", string.Format("{0:C}", _bill.BillAmount - totalAmount)));
                rawPrint.Append("\n");
                rawPrint.Append(RawPrintTwoColumnText("Celkem k platbě", string.Format("{0:C}", _bill.BillAmount)));
                rawPrint.Append("\n");
            }
            rawPrint.Append("\n");
            // Payment, VAT and EET lines need a closed bill. For non-card payments, PaidAmount and
            // ReturnedAmount must be set because .Value is read.
            if (_bill.Closed != null)
            {
                if (_bill.PaymentType != (Int32)Enumerators.PaymentType.CreditCard)
                {
                    if (_bill.VoucherAmount != null && _bill.VoucherAmount.Value != 0M)
                    {
                        rawPrint.Append(RawPrintTwoColumnText("Hodnota poukázek", _bill.VoucherAmount.Value.ToString(_defaultCurrency.format)));
                        rawPrint.Append("\n");
                    }
                    if (_bill.Currency.isDefault)
                    {
                        rawPrint.Append(RawPrintTwoColumnText("Placeno", _bill.PaidAmount.Value.ToString(_bill.Currency.format)));
                        rawPrint.Append("\n");
                    }
                    else
                    {
                        rawPrint.Append(RawPrintTwoColumnText(String.Format("Placeno (kurz: {0:N})", _bill.ExchangeRate), _bill.PaidAmount.Value.ToString(_bill.Currency.format)));
                        rawPrint.Append("\n");
                    }
                    rawPrint.Append(RawPrintTwoColumnText("Vráceno", _bill.ReturnedAmount.Value.ToString(_defaultCurrency.format)));
                    rawPrint.Append("\n");
                }
                rawPrint.Append("\n");
                // The VAT table appears only inside the closed-bill block, and not on an open
                // bill.
                rawPrint.Append(RawPrintVatSummary());
                rawPrint.Append("\n");

                if (_bill.EETBKP != null || _bill.EETCancelBKP != null)
                {
                    if (_bill.State == (int)Enumerators.BillState.Canceled)
                    {
                        if (_bill.EETCancelBKP != null)
                            rawPrint.Append(RawPrintTextBlock("BKP:" + _bill.EETCancelBKP));
                        if (_bill.EETCancelFIK != null)
                            rawPrint.Append(RawPrintTextBlock("FIK: " + _bill.EETCancelFIK));
                        else if (_bill.EETCancelPKP != null)
                            rawPrint.Append(RawPrintTextBlock("PKP:" + _bill.EETCancelPKP));
                    }
                    else
                    {
                        if (_bill.EETBKP != null)
                            rawPrint.Append(RawPrintTextBlock("BKP:" + _bill.EETBKP));
                        if (_bill.EETFIK != null)
                            rawPrint.Append(RawPrintTextBlock("FIK:" + _bill.EETFIK));
                        else if (_bill.EETPKP != null)
                            rawPrint.Append(RawPrintTextBlock("PKP:" + _bill.EETPKP));
                    }
                    rawPrint.Append(RawPrintTwoColumnText("DIČ", _mainContact.VatNo));
                    rawPrint.AppendLine();
                    rawPrint.Append(RawPrintTwoColumnText("Provozovna: ", _bill.POSConfig.EETPlaceID.ToString()));
                    rawPrint.AppendLine();
                    rawPrint.Append(RawPrintTwoColumnText("Číslo pokladny: ", _bill.POSConfig.Number.ToString()));
                    rawPrint.AppendLine();
                    rawPrint.Append(RawPrintTwoColumnText("Běžný režim", ""));
                    rawPrint.AppendLine();
                    rawPrint.AppendLine();
                }
            }
            rawPrint.Append(RawPrintCenterText(_bill.POSConfig.Advertisement));
            rawPrint.Append("\n");

            for (int i = 0; i < _bill.POSConfig.BillEmptyRowsAtEnd; i++)
            {
                rawPrint.Append("\n");
            }

            // RemoveDiacritics reduces the text to unaccented letters. Replacing U+00A0 puts a
            // plain space where number formatting in some cultures inserts a non-breaking group
            // separator.
            String toPrint = rawPrint.ToString().RemoveDiacritics().Replace('\u00A0', ' ');
            var ps = Document.PrinterSettings;

            RawPrinterHelper.SendStringToPrinter(ps.PrinterName, toPrint);

            // Sent as a separate raw job after the receipt text. Every value here is below 0x80,
            // so the ASCII decoding keeps one character per byte.
            byte[] openDrawerCode = new byte[] { 0x1D, 0x56, 0x42, 0, 0x0A };

            String openDrawerString = System.Text.Encoding.ASCII.GetString(openDrawerCode);
            RawPrinterHelper.SendStringToPrinter(ps.PrinterName, openDrawerString);
            // Written with Encoding.Default to a path relative to the current working directory,
            // replacing the previous copy each time.
            System.IO.File.WriteAllText("LastBill.txt", toPrint, System.Text.Encoding.Default);
        }

        #endregion

        #region fiscalPrint

        /// <summary>
        /// Prints the current _bill on the device chosen by POSConfig.FiscalType. Types 1 and 2
        /// take the direct Varos path, 3 and 4 take Elcom with ECR type 76 or 72, 5 takes Bowa and
        /// 6 takes CustomFiscal, and any other value returns false. Only ApplicationException is
        /// caught, so errors such as First finding no tax with ListOrder 1 propagate.
        /// </summary>
        public Boolean FiscalPrint()
        {
            Boolean result = false;
            _lastFiscalError = null;

            try
            {
                switch (_bill.POSConfig.FiscalType)
                {
                    case 1: //Varos
                        result = VarosFiscalPrint(true);
                        break;
                    case 2: //Varos
                        result = VarosFiscalPrint(true);
                        break;
                    case 3: //Elcom
                        result = ElcomFiscalPrint(76, 27, false);
                        break;
                    case 4: //Elcom
                        result = ElcomFiscalPrint(72, 27, false);
                        break;
                    case 5: //Bowa
                        result = BowaFiscalPrint(false);
                        break;
                    case 6:
                        result = CustomFiscalPrint(false);
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Journal reading exists only for the Elcom types 3 and 4, using the passed cfg rather
        /// than the bill's config, and writes the journal to fileName.
        /// </summary>
        public Boolean FiscalReadJournal(POSConfig cfg, String fileName)
        {
            Boolean result = false;
            _lastFiscalError = null;

            try
            {
                switch (cfg.FiscalType)
                {
                    case 3: //Elcom
                        result = ElcomReadJournal(cfg, fileName, 76, 27);
                        break;
                    case 4: //Elcom
                        result = ElcomReadJournal(cfg, fileName, 72, 27);
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Journal clearing exists only for the Elcom types 3 and 4, and sends operation 0x23
        /// through ElcomClearJournal.
        /// </summary>
        public Boolean FiscalClearJournal(POSConfig cfg)
        {
            Boolean result = false;
            _lastFiscalError = null;

            try
            {
                switch (cfg.FiscalType)
                {
                    case 3: //Elcom
                        result = ElcomClearJournal(cfg, 76, 27);
                        break;
                    case 4: //Elcom
                        result = ElcomClearJournal(cfg, 72, 27);
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Prints a reversing receipt for the current _bill. cfg only picks the device type: every
        /// path it reaches reads ports, code page and type checks from _bill.POSConfig.
        /// </summary>
        public Boolean FiskalCancelPrint(POSConfig cfg)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 1: //Varos
                        return VarosFiskalCancelPrint();
                    case 2: //Varos
                        return VarosFiskalCancelPrint();
                    case 3: //Elcom
                        return ElcomFiscalPrint(76, 27, true);
                    case 4: //Elcom
                        return ElcomFiscalPrint(72, 27, true);
                    case 5: //Bowa
                        return BowaFiscalPrint(true);
                    case 6:
                        return CustomFiscalPrint(true);
                    default:
                        return false;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the closing on the chosen device. Varos sends its close code, Elcom sends "1;"
        /// under operation 0x0D, Bowa prints a Z report and CustomFiscal runs FiscalClose.
        /// </summary>
        public Boolean FiscalCloseBills(POSConfig cfg)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 1: //Varos
                        return VarosFiscalCloseBills(cfg);
                    case 2: //Varos
                        return VarosFiscalCloseBills(cfg);
                    case 3: //Elcom
                        return ElcomFiscalCloseBills(cfg, 76, 27);
                    case 4: //Elcom
                        return ElcomFiscalCloseBills(cfg, 72, 27);
                    case 5: //Bowa
                        return BowaFiscalCloseBills(cfg, false);
                    case 6:
                        return CustomFiscalCloseBills(cfg, false);
                    default:
                        return false;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Date-range reports exist only for Bowa and CustomFiscal, and the detailed flag selects
        /// the detailed variant on both.
        /// </summary>
        public Boolean FiscalIntervalClose(POSConfig cfg, DateTime dFrom, DateTime dTo, Boolean detailed)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 5: //Bowa
                        return BowaIntervalClose(cfg, dFrom, dTo, detailed);
                    case 6:
                        return CustomIntervalClose(cfg, dFrom, dTo, detailed);
                    default:
                        return false;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// A range given by bill numbers is supported only by CustomFiscal.
        /// </summary>
        public Boolean FiscalIntervalClose(POSConfig cfg, String billFrom, String billTo, Boolean detailed)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 6:
                        return CustomIntervalClose(cfg, billFrom, billTo, detailed);
                    default:
                        return false;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Opening a selling day exists only for Bowa.
        /// </summary>
        public Boolean FiscalOpenShift(POSConfig cfg)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 5: //Bowa
                        return BowaOpenShift(cfg);
                    default:
                        return false;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the preview closing: Elcom sends "0;", Bowa prints an X report and CustomFiscal
        /// runs FiscalCloseX. Unlike the other dispatchers, a type without a case returns true, and
        /// that includes the Varos types.
        /// </summary>
        public Boolean FiscalCloseBillsPreview(POSConfig cfg)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 3: //Elcom
                        return ElcomFiscalCloseBills(cfg, 76, 27, true);
                    case 4: //Elcom
                        return ElcomFiscalCloseBills(cfg, 72, 27, true);
                    case 5: //Bowa
                        return BowaFiscalCloseBills(cfg, true);
                    case 6:
                        return CustomFiscalCloseBills(cfg, true);
                    default:
                        return true;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Varos resends its copy code and Elcom returns false. Bowa reprints by DeviceCode, which
        /// is set only when BowaFiscalPrint stored it on that bill. The bill argument is read only
        /// for Bowa.
        /// </summary>
        public Boolean FiscalPrintBillCopy(POSBill bill, POSConfig cfg)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 1: //Varos
                        return VarosFiscalCopyLastBill(cfg);

                    case 2: //varos doubetec
                        return VarosFiscalCopyLastBill(cfg);

                    case 3: //Elcom
                        return ElcomFiscalCopyLastBill(cfg, 76, 27);

                    case 4: //Elcom
                        return ElcomFiscalCopyLastBill(cfg, 72, 27);

                    case 5: //Bowa
                        if (bill.DeviceCode != null)
                            return BowaFiscalBillCopy(cfg, bill.DeviceCode);
                        else
                            return false;

                    default:
                        return false;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Records cash put into or taken out of the drawer. isIncome chooses the direction on each
        /// device.
        /// </summary>
        public Boolean FiscalAddRemoveCash(POSConfig cfg, Decimal amount, Boolean isIncome)
        {
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 1: //Varos
                        return VarosFiscalAddRemoveCash(cfg, amount, isIncome);

                    case 2: //varos doubletec
                        return VarosFiscalAddRemoveCash(cfg, amount, isIncome);

                    case 3: //Elcom
                        return ElcomFiscalAddRemoveCash(cfg, amount, isIncome, 76, 27);

                    case 4: //Elcom
                        return ElcomFiscalAddRemoveCash(cfg, amount, isIncome, 72, 27);

                    case 5: //Bowa
                        return BowaFiscalAddRemoveCash(cfg, amount, isIncome);
                    case 6:
                        return CustomFiscalAddRemoveCash(cfg, amount, isIncome);

                    default:
                        return false;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Shows two text lines on the CustomFiscal display; any other type returns false.
        /// </summary>
        public Boolean FiscalShowLine(POSConfig cfg, String line1, String line2)
        {
            Boolean result = false;
            _lastFiscalError = null;
            try
            {
                switch (cfg.FiscalType)
                {
                    case 6:
                        result = CustomFiscalShowDisplayInfo(cfg, line1, line2);
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            catch (ApplicationException ex)
            {
                _lastFiscalError = ex.Message;
                result = false;
            }
            return result;
        }


        #region Varos

        /// <summary>
        /// Writes one item to the Varos stream and ends it with ESC followed by a code chosen from
        /// item type, sign and whether the VAT is the base rate, then the total. The single-line
        /// layout pads quantity to 3, text to 20 and total to 12. The two-line layout puts the text
        /// alone, then quantity in 3, unit price in 15 and total in 15. Every caller passes a
        /// wrapText of false, so the two-line layout is the one used.
        /// </summary>
        private void VarosFiscalPrintItemLine(StreamWriter sw, String text, Decimal? quantity, Decimal? unitPrice,
                                                Decimal totalPrice, Boolean defaultVat, VarosItemType itemType, Boolean singleLineVersion)
        {
            if (singleLineVersion)
            {
                // "{0:N0}x" rounds the quantity to a whole number, so 2 becomes "2x " and an
                // absent quantity becomes three spaces.
                if (quantity.HasValue)
                    sw.Write(String.Format("{0:N0}x", quantity).PadRight(3));
                else
                    sw.Write("".PadRight(3));
                sw.Write(text.PadRight(20));
                sw.Write((Char)27);
                switch (itemType)
                {
                    // In the single-line layout a negative standard item switches to the
                    // A-suffixed codes. Vraceni does the reverse: positive totals take the A codes
                    // and negative ones the plain '1' or '2'.
                    case VarosItemType.StandardniPolozka:
                        if (totalPrice >= 0)
                            sw.Write(defaultVat ? '1' : '2');
                        else
                            sw.Write(defaultVat ? "4A" : "5A");
                        break;

                    case VarosItemType.Storno:
                        sw.Write(defaultVat ? "4D" : "5D");
                        break;

                    case VarosItemType.Sleva:
                        sw.Write(defaultVat ? "4B" : "5B");
                        break;
                    case VarosItemType.Vraceni:
                        if (totalPrice >= 0)
                            sw.Write(defaultVat ? "4A" : "5A");
                        else
                            sw.Write(defaultVat ? '1' : '2');
                        break;
                }
                sw.WriteLine(totalPrice.ToString("C").PadLeft(12));
            }
            else
            {
                sw.WriteLine(text);
                if (quantity.HasValue)
                    sw.Write(String.Format("{0:N0}x", quantity).PadRight(3));
                else
                    sw.Write("".PadRight(3));
                if (unitPrice.HasValue)
                    sw.Write(String.Format("{0:N2}", unitPrice).PadLeft(15));
                else
                    sw.Write("".PadLeft(15));
                sw.Write((Char)27);
                // The two-line layout picks the code from item type and VAT class only, ignoring
                // the sign of the total.
                switch (itemType)
                {
                    case VarosItemType.StandardniPolozka:
                        sw.Write(defaultVat ? '1' : '2');
                        break;

                    case VarosItemType.Storno:
                        sw.Write(defaultVat ? "4D" : "5D");
                        break;

                    case VarosItemType.Sleva:
                        sw.Write(defaultVat ? "4B" : "5B");
                        break;
                    case VarosItemType.Vraceni:
                        sw.Write(defaultVat ? "4A" : "5A");
                        break;
                }
                sw.WriteLine(String.Format("{0:C}", totalPrice).PadLeft(15));
            }
        }

        /// <summary>
        /// Each non-cancelled item's gross price with packaging is rounded to cents, and each of
        /// the four discount kinds is rounded to cents as a whole and subtracted. Items of 10.005
        /// and 5.004 become 10.01 and 5.00, and a bill discount of 1.234 becomes 1.23, giving
        /// 13.78. The card amounts of the Varos, Elcom, Bowa and Custom paths are computed from
        /// this value.
        /// </summary>
        private Decimal FiscalSumBillAmount()
        {
            return (_bill.POSBillItem.Where(p => !p.Canceled).Sum(p => Math.Round(p.TotalPriceWithCaseAndVat, 2, MidpointRounding.AwayFromZero)) -
                Math.Round(_bill.SumDiscountWithVat(true, false, false, false), 2, MidpointRounding.AwayFromZero) -
                Math.Round(_bill.SumDiscountWithVat(false, true, false, false), 2, MidpointRounding.AwayFromZero) -
                Math.Round(_bill.SumDiscountWithVat(false, false, true, false), 2, MidpointRounding.AwayFromZero) -
                Math.Round(_bill.SumDiscountWithVat(false, false, false, true), 2, MidpointRounding.AwayFromZero));

        }

        /// <summary>
        /// Builds the Varos sale receipt as escape-coded text, then sends it through the file
        /// exchange or directly. FiscalPrint always passes true, so its calls use the direct path
        /// with FiscalPrinterCodePage, or 1250 when none is set. The stream opens with ESC b and
        /// lists the items. It then writes ESC k with the fiscal total, the P3, P4, P1 and P2
        /// payment lines when they apply, and ESC e.
        /// </summary>
        private Boolean VarosFiscalPrint(Boolean useDirectPrint)
        {
            FileInfo printFile;
            FileInfo resultFile = null;


            FileStream fsFile = null;
            MemoryStream ms = null;
            StreamWriter sw;


            // The base rate is the tax with ListOrder 1, and First throws if there is none. Items
            // at that rate use the first VAT class and all others the second.
            decimal baseTaxRate = ce.GetTaxes().Where(p => p.ListOrder == 1).First().Value;
            Boolean wrapText = false;

            // The file route needs both configured folders to exist. A leftover result file is
            // deleted first, so only a newly created one ends the wait. The request file is
            // written in code page 852.
            if (!useDirectPrint)
            {
                printFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscalFile) as String);
                resultFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscReadyFile) as String);

                if (!printFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro fiskální tiskárnu neexistuje {0}", printFile.DirectoryName));
                if (!resultFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro výstup fiskální tiskárny neexistuje {0}", resultFile.DirectoryName));

                if (resultFile.Exists)
                    resultFile.Delete();

                fsFile = System.IO.File.Create(printFile.FullName);
                sw = new StreamWriter(fsFile, Encoding.GetEncoding(852));
            }
            else
            {
                // The direct path collects the whole stream in memory, so it can be handed over as
                // one byte array.
                ms = new MemoryStream();
                sw = new StreamWriter(ms, Encoding.GetEncoding(_bill.POSConfig.FiscalPrinterCodePage ?? 1250));
            }
            sw.Write((Char)27);
            sw.Write('b');

            if (_bill.Contact != null)
            {
                sw.WriteLine(String.Format("Zákazník: {0} {1}", _bill.Contact.FirstName, _bill.Contact.LastName));
                // .Value is read inside the filter, so a bill with a contact must be closed before
                // this runs.
                sw.WriteLine(String.Format("Kredit: {0:C}", _bill.Contact.ContactCreditTransaction
                                                         .Where(p => p.TransactionDate <= _bill.Closed.Value)
                                                         .Sum(p => p.TransactionAmount)));
            }

            // wrapText is fixed to false here, so the two-line heading is written.
            if (wrapText)
                sw.WriteLine("Ks  Názov                 DPH     Spolu\r\n");
            else
            {
                sw.WriteLine("              Nazov");
                sw.WriteLine("Kus        Cena/Mj   DPH          Spolu");
            }

            foreach (var bi in _billItems)
            {
                VarosFiscalPrintItemLine(sw, _printPLU ? bi.StockItemNo + " " + bi.ShortName : bi.ShortName, bi.Quantity, bi.UnitPriceWithVat,
                                        bi.TotalPriceWithVat, bi.SaleVat == baseTaxRate, VarosItemType.StandardniPolozka, wrapText);
                // A cancelled item is written as sold and then reversed by a Storno line of the
                // same amount. Its discount and packaging lines are skipped.
                if (bi.Canceled)
                {
                    VarosFiscalPrintItemLine(sw, "Storno " + bi.ShortName, bi.Quantity, bi.UnitPriceWithVat,
                                        bi.TotalPriceWithVat, bi.SaleVat == baseTaxRate, VarosItemType.Storno, wrapText);
                }
                else
                {
                    // The item discount goes out grossed up by the sale VAT, so 2.00 at 21% is
                    // sent as 2.42, coded as a discount of the item's VAT class.
                    if (bi.StockItemDiscount.HasValue && bi.StockItemDiscount.Value != 0M)
                        VarosFiscalPrintItemLine(sw, "Zľava", null, null,
                                            bi.StockItemDiscount.Value * (bi.SaleVat / 100M + 1M), bi.SaleVat == baseTaxRate, VarosItemType.Sleva, wrapText);

                    // Packaging is priced as case price times quantity and classed by the case
                    // VAT.
                    if (bi.HasCase)
                        VarosFiscalPrintItemLine(sw, "Obal", null, null,
                                            bi.CasePriceWithVat * bi.Quantity, bi.CaseVat == baseTaxRate, VarosItemType.StandardniPolozka, wrapText);
                }
            }

            // The bill, customer and credit discounts are written as single-line discount rows
            // with the fixed code 4B, the same code the item writer uses for a base-VAT discount,
            // whatever the item rates are.
            Decimal billDiscountWithVat = _bill.SumDiscountWithVat(false, true, false, false);
            if (billDiscountWithVat != 0M)
            {
                sw.Write("".PadRight(3));
                sw.Write("Zľava na doklad".PadRight(20));
                sw.Write((Char)27);
                sw.Write("4B");

                sw.WriteLine(billDiscountWithVat.ToString("C").PadLeft(12));
            }

            var customerDiscount = _bill.SumDiscountWithVat(false, false, true, false);
            if (customerDiscount != 0)
            {
                sw.Write("".PadRight(3));
                sw.Write("Zákaznická Zľava".PadRight(20));
                sw.Write((Char)27);
                sw.Write("4B");

                sw.WriteLine(customerDiscount.ToString("C").PadLeft(12));
            }

            var creditDicount = _bill.SumDiscountWithVat(false, false, false, true);
            if (creditDicount != 0)
            {
                sw.Write("".PadRight(3));
                sw.Write("Zľava kreditom".PadRight(20));
                sw.Write((Char)27);
                sw.Write("4B");

                sw.WriteLine(creditDicount.ToString("C").PadLeft(12));
            }

            // The fiscal total after ESC k uses the default decimal ToString, not currency
            // formatting.
            sw.Write((Char)27);
            sw.Write('k');
            sw.WriteLine(FiscalSumBillAmount());

            if (_bill.VoucherAmount != null)
                if (_bill.VoucherAmount.Value != 0M)
                {
                    sw.Write((Char)27);
                    sw.Write("P3");
                    sw.WriteLine(_bill.VoucherAmount.Value.ToString("C"));
                }

            if (_bill.CustomerCreditAmount != null)
                if (_bill.CustomerCreditAmount.Value != 0M)
                {
                    sw.Write((Char)27);
                    sw.Write("P4");
                    sw.WriteLine(_bill.CustomerCreditAmount.Value.ToString("C"));
                }


            if (_bill.PaidAmount != null)
                if (_bill.PaidAmount.Value != 0M)
                {
                    sw.Write((Char)27);
                    sw.Write("P1");
                    // Cash is sent net of change, so 500.00 paid with 37.50 returned sends 462.50.
                    // ReturnedAmount.Value is read whenever PaidAmount is non-zero.
                    sw.WriteLine((_bill.PaidAmount.Value - _bill.ReturnedAmount.Value).ToString("C"));
                }

            // For payment type 2, the remainder of the fiscal total after cash, voucher and credit
            // is written as the P2 line.
            if (_bill.PaymentType == 2)
            {
                sw.Write((Char)27);
                sw.Write("P2");
                sw.WriteLine((FiscalSumBillAmount() - (_bill.PaidAmount ?? 0M) - (_bill.VoucherAmount ?? 0M) - (_bill.CustomerCreditAmount ?? 0M)).ToString("C"));
            }

            sw.Write((Char)27);
            sw.Write('e');

            // The writer and file are closed before waiting, so the request file is complete on
            // disk. The wait lasts up to 30 seconds for the result file to be created, after which
            // it is deleted following a half-second pause, ignoring IOException. The method
            // returns true unless the wait timed out.
            if (!useDirectPrint)
            {
                sw.Close();
                fsFile.Close();

                FileSystemWatcher printWatcher = new FileSystemWatcher(resultFile.DirectoryName, resultFile.Name);
                WaitForChangedResult changedValue = printWatcher.WaitForChanged(WatcherChangeTypes.Created, 30000);

                if (resultFile.Exists)
                {
                    Thread.Sleep(500);
                    try
                    {
                        resultFile.Delete();
                    }
                    catch (IOException)
                    {

                    }
                }
                return !changedValue.TimedOut;
            }
            else
            {
                // The writer is flushed before the MemoryStream is copied, so no buffered
                // characters are lost. DirectSendToVarosFiscal returns a single reply character,
                // and 'B' counts as success.
                sw.Flush();
                byte[] bytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bytes, 0, (int)ms.Length);
                Char print = DirectSendToVarosFiscal(_bill.POSConfig, bytes);
                sw.Close();
                ms.Close();
                return print == 'B';
            }

        }

        /// <summary>
        /// Builds a Varos reversal. Non-cancelled items go out as Vraceni, their discounts as
        /// standard items and packaging as Vraceni. Bill-level discounts use the plain code '1',
        /// followed by the same ESC k total and ESC e, and no payment lines are written. The file
        /// exchange is used when FiscalType differs from FiscalPrinterModel.Varos, and the direct
        /// path otherwise.
        /// </summary>
        private Boolean VarosFiskalCancelPrint()
        {
            FileInfo printFile = null;
            FileInfo resultFile = null;

            FileStream fsFile = null;
            MemoryStream ms = null;
            StreamWriter sw;
            decimal baseTaxRate = ce.GetTaxes().Where(p => p.ListOrder == 1).First().Value;
            Boolean wrapText = false;

            if (_bill.POSConfig.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                printFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscalFile) as String);
                resultFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscReadyFile) as String);

                if (!printFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro fiskální tiskárnu neexistuje {0}", printFile.DirectoryName));
                if (!resultFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro výstup fiskální tiskárny neexistuje {0}", resultFile.DirectoryName));

                if (resultFile.Exists)
                    resultFile.Delete();

                fsFile = System.IO.File.Create(printFile.FullName);
                sw = new StreamWriter(fsFile, Encoding.GetEncoding(852));
            }
            else
            {
                ms = new MemoryStream();
                sw = new StreamWriter(ms, Encoding.GetEncoding(_bill.POSConfig.FiscalPrinterCodePage ?? 1250));
            }
            sw.Write((Char)27);
            sw.Write('b');
            if (_bill.Contact != null)
            {
                sw.WriteLine(String.Format("Zákazník: {0} {1}", _bill.Contact.FirstName, _bill.Contact.LastName));
                sw.WriteLine(String.Format("Kredit: {0:C}", _bill.Contact.ContactCreditTransaction
                                                         .Where(p => p.TransactionDate <= _bill.Closed.Value)
                                                         .Sum(p => p.TransactionAmount)));
            }
            if (wrapText)
                sw.WriteLine("Ks  Názov                 DPH     Spolu\r\n");
            else
            {
                sw.WriteLine("              Nazov");
                sw.WriteLine("Kus        Cena/Mj   DPH          Spolu");
            }

            foreach (var bi in _billItems)
            {
                // Cancelled items are left out entirely, since the reversal covers only what was
                // sold.
                if (bi.Canceled)
                    continue;

                VarosFiscalPrintItemLine(sw, _printPLU ? bi.StockItemNo + " " + bi.ShortName : bi.ShortName, bi.Quantity, bi.UnitPriceWithVat,
                                        bi.TotalPriceWithVat, bi.SaleVat == baseTaxRate, VarosItemType.Vraceni, wrapText);
                // The discount is written as a standard item, grossed up by the sale VAT, so that
                // it adds back what the sale took off.
                if (bi.StockItemDiscount.HasValue && bi.StockItemDiscount.Value != 0M)
                    VarosFiscalPrintItemLine(sw, "Zľava", null, null,
                                        bi.StockItemDiscount.Value * (bi.SaleVat / 100M + 1M), bi.SaleVat == baseTaxRate, VarosItemType.StandardniPolozka, wrapText);

                if (bi.HasCase)
                    VarosFiscalPrintItemLine(sw, "Obal", null, null,
                                        bi.CasePriceWithVat * bi.Quantity, bi.CaseVat == baseTaxRate, VarosItemType.Vraceni, wrapText);
            }

            // Receipt-level discounts are written with the plain code '1' and a positive amount,
            // the code a base-VAT standard item gets in the single-line layout.
            var billDiscount = _bill.SumDiscountWithVat(false, true, false, false);
            if (billDiscount != 0M)
            {
                sw.Write("".PadRight(3));
                sw.Write("Zľava na doklad".PadRight(20));
                sw.Write((Char)27);
                sw.Write('1');

                sw.WriteLine(billDiscount.ToString("C").PadLeft(12));
            }
            var customerDiscount = _bill.SumDiscountWithVat(false, false, true, false);
            if (customerDiscount != 0)
            {
                sw.Write("".PadRight(3));
                sw.Write("Zákaznická Zľava".PadRight(20));
                sw.Write((Char)27);
                sw.Write('1');

                sw.WriteLine(customerDiscount.ToString("C").PadLeft(12));
            }
            var creditDicount = _bill.SumDiscountWithVat(false, false, false, true);
            if (creditDicount != 0)
            {
                sw.Write("".PadRight(3));
                sw.Write("Zľava kreditom".PadRight(20));
                sw.Write((Char)27);
                sw.Write('1');

                sw.WriteLine(creditDicount.ToString("C").PadLeft(12));
            }

            sw.Write((Char)27);
            sw.Write('k');

            sw.WriteLine(FiscalSumBillAmount());

            sw.Write((Char)27);
            sw.Write('e');

            if (_bill.POSConfig.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                sw.Close();
                fsFile.Close();

                FileSystemWatcher printWatcher = new FileSystemWatcher(resultFile.DirectoryName, resultFile.Name);
                WaitForChangedResult changedValue = printWatcher.WaitForChanged(WatcherChangeTypes.Created, 30000);

                if (resultFile.Exists)
                {
                    Thread.Sleep(500);
                    try
                    {
                        resultFile.Delete();
                    }
                    catch (IOException)
                    {

                    }
                }
                return !changedValue.TimedOut;
            }
            else //direct LPT print
            {
                sw.Flush();
                byte[] bytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bytes, 0, (int)ms.Length);
                Char print = DirectSendToVarosFiscal(_bill.POSConfig, bytes);
                sw.Close();
                ms.Close();
                return print == 'B';
            }
        }

        /// <summary>
        /// Sends only ESC d, choosing the route by comparing cfg.FiscalType with
        /// FiscalPrinterModel.Varos.
        /// </summary>
        private Boolean VarosFiscalCloseBills(POSConfig cfg)
        {
            FileInfo printFile;
            FileInfo resultFile = null;


            FileStream fsFile = null;
            MemoryStream ms = null;
            StreamWriter sw;

            if (cfg.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                printFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscalFile) as String);
                resultFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscReadyFile) as String);

                if (!printFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro fiskální tiskárnu neexistuje {0}", printFile.DirectoryName));
                if (!resultFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro výstup fiskální tiskárny neexistuje {0}", resultFile.DirectoryName));

                if (resultFile.Exists)
                    resultFile.Delete();

                fsFile = System.IO.File.Create(printFile.FullName);
                sw = new StreamWriter(fsFile, Encoding.GetEncoding(852));

            }
            else
            {
                ms = new MemoryStream();
                sw = new StreamWriter(ms, Encoding.GetEncoding(cfg.FiscalPrinterCodePage ?? 1250));
            }
            sw.Write((Char)27);
            sw.Write('d');

            if (cfg.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                sw.Close();
                fsFile.Close();

                FileSystemWatcher printWatcher = new FileSystemWatcher(resultFile.DirectoryName, resultFile.Name);
                WaitForChangedResult changedValue = printWatcher.WaitForChanged(WatcherChangeTypes.Created, 30000);

                if (resultFile.Exists)
                {
                    Thread.Sleep(500);
                    try
                    {
                        resultFile.Delete();
                    }
                    catch (IOException)
                    {

                    }
                }
                return !changedValue.TimedOut;
            }
            else
            {
                sw.Flush();
                byte[] bytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bytes, 0, (int)ms.Length);
                // The reply character is not examined on this path, so the method returns true
                // once the send call returns.
                DirectSendToVarosFiscal(cfg, bytes);
                sw.Close();
                ms.Close();
                return true;
            }
        }

        /// <summary>
        /// Sends only ESC c. The file route returns true unless the wait timed out, and the direct
        /// route returns true on a 'B' reply.
        /// </summary>
        private Boolean VarosFiscalCopyLastBill(POSConfig cfg)
        {
            FileInfo printFile;
            FileInfo resultFile = null;


            FileStream fsFile = null;
            MemoryStream ms = null;
            StreamWriter sw;

            if (cfg.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                printFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscalFile) as String);
                resultFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscReadyFile) as String);

                if (!printFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro fiskální tiskárnu neexistuje {0}", printFile.DirectoryName));
                if (!resultFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro výstup fiskální tiskárny neexistuje {0}", resultFile.DirectoryName));

                if (resultFile.Exists)
                    resultFile.Delete();

                fsFile = System.IO.File.Create(printFile.FullName);
                sw = new StreamWriter(fsFile, Encoding.GetEncoding(852));
            }
            else
            {
                ms = new MemoryStream();
                sw = new StreamWriter(ms, Encoding.GetEncoding(cfg.FiscalPrinterCodePage ?? 1250));
            }
            sw.Write((Char)27);
            sw.Write('c');

            if (cfg.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                sw.Close();
                fsFile.Close();

                FileSystemWatcher printWatcher = new FileSystemWatcher(resultFile.DirectoryName, resultFile.Name);
                WaitForChangedResult changedValue = printWatcher.WaitForChanged(WatcherChangeTypes.Created, 30000);

                if (resultFile.Exists)
                {
                    Thread.Sleep(500);
                    try
                    {
                        resultFile.Delete();
                    }
                    catch (IOException)
                    {

                    }
                }
                return !changedValue.TimedOut;
            }
            else
            {
                sw.Flush();
                byte[] bytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bytes, 0, (int)ms.Length);
                char print = DirectSendToVarosFiscal(cfg, bytes);
                sw.Close();
                ms.Close();
                return  print == 'B';
            }
        }

        /// <summary>
        /// Writes ESC V for a deposit or ESC v for a withdrawal, then ESC P1 with the amount in
        /// currency format, then ESC e.
        /// </summary>
        private Boolean VarosFiscalAddRemoveCash(POSConfig cfg, Decimal amount, Boolean isIncome)
        {
            FileInfo printFile;
            FileInfo resultFile = null;


            FileStream fsFile = null;
            MemoryStream ms = null;
            StreamWriter sw;

            if (cfg.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                printFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscalFile) as String);
                resultFile = new FileInfo(_accService.GetConfigValue(ConfigKey.FiscReadyFile) as String);

                if (!printFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro fiskální tiskárnu neexistuje {0}", printFile.DirectoryName));
                if (!resultFile.Directory.Exists)
                    throw new ApplicationException(String.Format("Složka pro výstup fiskální tiskárny neexistuje {0}", resultFile.DirectoryName));

                if (resultFile.Exists)
                    resultFile.Delete();

                fsFile = System.IO.File.Create(printFile.FullName);
                sw = new StreamWriter(fsFile, Encoding.GetEncoding(852));
            }
            else
            {
                ms = new MemoryStream();
                sw = new StreamWriter(ms, Encoding.GetEncoding(cfg.FiscalPrinterCodePage ?? 1250));
            }

            sw.Write((Char)27);
            // The case of the letter after ESC carries the direction, and it is also what decides
            // the expected reply on the direct path.
            if (isIncome)
                sw.Write("V");
            else
                sw.Write("v");
            sw.Write((Char)27);
            sw.Write("P1");
            sw.WriteLine(amount.ToString("C"));

            sw.Write((Char)27);
            sw.Write('e');

            if (cfg.FiscalType != (int)Enumerators.FiscalPrinterModel.Varos)
            {
                sw.Close();
                fsFile.Close();

                FileSystemWatcher printWatcher = new FileSystemWatcher(resultFile.DirectoryName, resultFile.Name);
                WaitForChangedResult changedValue = printWatcher.WaitForChanged(WatcherChangeTypes.Created, 30000);

                if (resultFile.Exists)
                {
                    Thread.Sleep(500);
                    try
                    {
                        resultFile.Delete();
                    }
                    catch (IOException)
                    {

                    }
                }
                return !changedValue.TimedOut;

            }
            else
            {
                sw.Flush();
                byte[] bytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bytes, 0, (int)ms.Length);
                Char print = DirectSendToVarosFiscal(cfg, bytes);
                sw.Close();
                ms.Close();

                // On the direct path a deposit expects 'C' and a withdrawal 'D', rather than the
                // 'B' used for receipts.
                if (isIncome)
                    return print == 'C';
                else
                    return print == 'D';
            }
        }

        #endregion

        #region Elcom

        /// <summary>
        /// Sends a sale, or with cancel true a reversal, to an Elcom ECR under operation 0x51. It
        /// sends one command per item, discount and packaging line, then the bill-level discounts
        /// and rounding, then either payments or a closing "3;" command. Every send goes through
        /// ElcomSendCommand, which throws ApplicationException on device errors.
        /// </summary>
        private Boolean ElcomFiscalPrint(Int32 ecrType, Int32 iCountry, Boolean cancel)
        {
            Int32 nOper = 0x51;

            var baseTaxRate = ce.GetTaxes().Where(p => p.ListOrder == 1).First().Value;

            // InitEcr throws instead of returning false, so reaching the loop means the port and
            // ECR are initialised.
            if (!InitEcr(_bill.POSConfig, nOper, ecrType, iCountry))
                return false;

            foreach (var bi in _billItems)
            {
                if (bi.Canceled)
                    continue;

                // Command 1 is used when the quantity's sign matches the direction, positive on a
                // sale or negative on a reversal, and command 2 otherwise. The absolute quantity
                // is sent, so a -2 line on a sale goes out as command 2 with quantity 2000.
                ElcomPrinItemLine(nOper, ((bi.Quantity > 0 && !cancel) || (bi.Quantity < 0 && cancel)) ?
                                    1 : 2, 
                                    _printPLU ? bi.StockItemNo + " " + bi.ShortName : bi.ShortName, bi.UnitPriceWithVat,
                                    Math.Abs(bi.Quantity), bi.SaleVat == baseTaxRate);

                if (bi.StockItemDiscount.HasValue && bi.StockItemDiscount.Value != 0M)
                {
                    var discount = bi.StockItemDiscount.Value * (bi.SaleVat / 100M + 1M);
                    // The discount is grossed up by the sale VAT and sent as one unit at that
                    // price, with command 2 on a sale or 1 on a reversal.
                    ElcomPrinItemLine(nOper, cancel ? 1 : 2, 
                        "Zľava", discount, 1M, bi.SaleVat == baseTaxRate);
                }
                if (bi.HasCase)
                {
                    ElcomPrinItemLine(nOper, ((bi.Quantity > 0 && !cancel) || (bi.Quantity < 0 && cancel)) ? 1 : 2, "Obal",
                                        bi.CasePriceWithVat, Math.Abs(bi.Quantity), bi.CaseVat == baseTaxRate);
                }
            }

            // The bill-level discounts are sent as command 2 lines of the base VAT class, on a
            // reversal as well.
            Decimal discountDL = _bill.SumDiscountWithVat(false, true, false, false);
            if (discountDL != 0M)
            {
                ElcomPrinItemLine(nOper, 2, "Zľava na doklad", discountDL, 1M, true);
            }
            Decimal discountC = _bill.SumDiscountWithVat(false, false, true, false);
            if (discountC != 0M)
            {
                ElcomPrinItemLine(nOper, 2, "Zákaznická Zľava", discountC, 1M, true);
            }
            Decimal discountCr = _bill.SumDiscountWithVat(false, false, false, true);
            if (discountCr != 0M)
            {
                ElcomPrinItemLine(nOper, 2, "Zľava kreditom", discountCr, 1M, true);
            }

            // Rounding is BillAmount minus SumBillAmount. A positive gap goes as command 1 and a
            // negative one as command 2 with its absolute value, so 99.60 rounded to 100.00 sends
            // 0.40 as command 1. BillAmount.Value throws when the amount is null.
            Decimal rounding = _bill.BillAmount.Value - _bill.SumBillAmount();
            if (rounding != 0M)
            {
                ElcomPrinItemLine(nOper, (rounding > 0) ? 1 : 2, 
                                    "Zaokrouhlení", Math.Abs(rounding), 1M, true);
            }

            // Payments are sent only for a sale with a positive amount. Voucher and credit use
            // type 1 and cash type 0, and each is skipped when null or zero.
            if (!cancel && _bill.BillAmount > 0M)
            {
                if (_bill.VoucherAmount != null)
                    if (_bill.VoucherAmount.Value != 0M)
                    {
                        Decimal totalVoucher = _bill.VoucherAmount.Value;
                        ElcomSendCommand(nOper, "5;" + ElcomDecimalToString(totalVoucher, 2) + ";1;0;0;0");
                    }

                if (_bill.CustomerCreditAmount != null)
                    if (_bill.CustomerCreditAmount.Value != 0M)
                    {
                        Decimal totalCredit = _bill.CustomerCreditAmount.Value;
                        ElcomSendCommand(nOper, "5;" + ElcomDecimalToString(totalCredit, 2) + ";1;0;0;0");
                    }

                if (_bill.PaidAmount != null)
                    if (_bill.PaidAmount.Value != 0M)
                    {
                        var paid = _bill.PaidAmount.Value;
                        ElcomSendCommand(nOper, "5;" + ElcomDecimalToString(paid, 2) + ";0;0;0;0");
                    }

                if (_bill.PaymentType == 2)
                {
                    var total = FiscalSumBillAmount() - (_bill.PaidAmount ?? 0M) - (_bill.VoucherAmount ?? 0M) - (_bill.CustomerCreditAmount ?? 0M);
                    // The card share is the fiscal total minus cash, voucher and credit amounts,
                    // sent with payment type 2.
                    ElcomSendCommand(nOper, "5;" + ElcomDecimalToString(total, 2) + ";2;0;0;0");
                }
            }
            else
                ElcomSendCommand(nOper, "3;");
            CloseComm();

            return true;
        }

        /// <summary>
        /// Uses operation 0x0D and sends "0;" for the preview or "1;" for the real closing, closing
        /// the link afterwards.
        /// </summary>
        private Boolean ElcomFiscalCloseBills(POSConfig cfg, Int32 ecrType, Int32 iCountry, Boolean XPreview = false)
        {
            Int32 nOper = 0x0D;

            if (!InitEcr(cfg, nOper, ecrType, iCountry))
                return false;

            ElcomSendCommand(nOper, XPreview ? "0;" : "1;");

            CloseComm();

            return true;
        }

        /// <summary>
        /// Returns false without contacting the device.
        /// </summary>
        private Boolean ElcomFiscalCopyLastBill(POSConfig cfg, Int32 ecrType, Int32 iCountry)
        {
            return false;
        }

        /// <summary>
        /// Uses operation 0x43 and returns what ElcomSendCommand reports, after closing the link.
        /// </summary>
        private Boolean ElcomFiscalAddRemoveCash(POSConfig cfg, Decimal amount, Boolean isIncome, Int32 ecrType, Int32 iCountry)
        {
            Int32 nOper = 0x43;

            if (!this.InitEcr(cfg, nOper, ecrType, iCountry))
                return false;

            // A deposit of 12.50 gives "0;--;--;0;6;1250", and a withdrawal starts with "1;"
            // instead.
            String iTypeOfPayment = (isIncome ? "0;" : "1;") + "--;--;0;6;" + ElcomDecimalToString(amount, 2);
            Boolean res = ElcomSendCommand(nOper, iTypeOfPayment);

            CloseComm();
            return res;
        }
        #region ElcomDLL
        /// <summary>
        /// Scales the value to an integer count of the smallest unit by way of Double, so 12.50
        /// with 2 decimals gives "1250" and 1.5 with 3 decimals gives "1500".
        /// </summary>
        private String ElcomDecimalToString(Decimal num, Int32 decimals)
        {
            return ((Double)num * Math.Pow(10, decimals)).ToString("0");
        }

        /// <summary>
        /// Converts one text record to binary under the given operation and sends it.
        /// ConvertStrToBin throws on any error and otherwise returns false, so without an exception
        /// the send always runs.
        /// </summary>
        private Boolean ElcomSendCommand(Int32 nOper, String command)
        {
            // Vypocet velkosti dat a alokace pameti
            Int32 size = 1;
            Byte[] CommandData = new Byte[MakeData(nOper, 0, size)];
            Byte[] TaxChanges = new Byte[size];

            if (ConvertStrToBin(nOper, 0, size, command, CommandData))
                return false;
            else
                return ExecuteComm(nOper, 0, size, CommandData, TaxChanges);
        }


        /// <summary>
        /// Builds an item command from the command number, the name without diacritics, the
        /// returnable flag, a fixed 1, VAT class 1 for the base rate or 2 otherwise, the price in
        /// hundredths and the quantity in thousandths. Two units at 2.50 give
        /// "1;Obal;0;1;1;250;2000;0". A zero price or quantity is skipped and reported as success,
        /// and any command other than 1, 2 or 6 throws.
        /// </summary>
        private Boolean ElcomPrinItemLine(Int32 nOper, Int32 command, String itemName, Decimal unitPriceWithVat, Decimal quantity,
                                            Boolean defaultVat, Boolean returnable = false)
        {
            if (unitPriceWithVat == 0M || quantity == 0M)
                return true;

            String cmd;
            if (command == 1 || command == 2 || command == 6)
                cmd = command + ";" + itemName.RemoveDiacritics() + ";" + (returnable ? "1;" : "0;") + "1;" + (defaultVat ? "1;" : "2;") + ElcomDecimalToString(unitPriceWithVat, 2) + ";" + ElcomDecimalToString(quantity, 3) + ";0";
            else
                throw new ApplicationException("Neznámý příkaz");

            return ElcomSendCommand(nOper, cmd);
        }

        /// <summary>
        /// Opens the serial link and initialises ECR 1, throwing ApplicationException on any
        /// failure, so it returns only true. The baud rate defaults to 38400.
        /// </summary>
        protected Boolean InitEcr(POSConfig cfg, Int32 nOper, Int32 iEcrType, Int32 iCountry)
        {
            // Only the final character of FiscalPrinterPort is parsed, so "COM3" gives port 3. A
            // port name must end in a digit, or Int32.Parse throws.
            Char lastChar = cfg.FiscalPrinterPort.Last();
            

            Int32 iPortNum = Int32.Parse(lastChar.ToString());
            Int32 iPortSpeed = cfg.FiscalPrinterBaudRate ?? 38400;
            if (InitComm(iPortNum, iPortSpeed) > 0)
                throw new ApplicationException("Port error");

            Int32 iWhaleEcrNum = 1;
            Int32 result = InitEcrEx(iWhaleEcrNum, iEcrType, iCountry);
            if (result > 0)
                throw new ApplicationException("ECR init error");

            Int32 size = MakeData(nOper, 0, 1);
            if (size == 0)
                throw new ApplicationException("Operation not supported");

            // Application.DoEvents processes pending Windows Forms messages between the blocking
            // device calls, here and after each conversion and transfer.
            Application.DoEvents();
            return true;
        }

        protected Int32 MakeData(Int32 nOper, Int32 nFirst, Int32 nCount)
        {
            return GetRecordLength(nOper, nFirst, nCount);
        }

        #region Journal
        /// <summary>
        /// Opens the link and the ECR as InitEcr does, without the record-length check. It asks
        /// Comm32 to write the journal received under operation 0xBF into fileName, then waits two
        /// seconds and returns true.
        /// </summary>
        private Boolean ElcomReadJournal(POSConfig cfg, String fileName, Int32 nEcrType, Int32 nCountry)
        {
            Char lastChar = cfg.FiscalPrinterPort.Last();


            Int32 iPortNum = Int32.Parse(lastChar.ToString());
            Int32 iPortSpeed = cfg.FiscalPrinterBaudRate ?? 38400;
            if (InitComm(iPortNum, iPortSpeed) > 0)
                throw new ApplicationException("Port error");

            Int32 iWhaleEcrNum = 1;
            Int32 result = InitEcrEx(iWhaleEcrNum, nEcrType, nCountry);
            if (result > 0)
                throw new ApplicationException("ECR init error");

            RecvJournal(0xBF, fileName);

            Thread.Sleep(2000);

            return true;
        }
        /// <summary>
        /// Uses operation 0x23 and sends an empty text record, then closes the link.
        /// </summary>
        private Boolean ElcomClearJournal(POSConfig cfg, Int32 nEcrType, Int32 nCountry)
        {
            Int32 nOper = 0x23;

            if (!InitEcr(cfg, nOper, nEcrType, nCountry))
                return false;

            String nullLine = "";
            ElcomSendCommand(nOper, nullLine);

            CloseComm();

            return true;
        }
        #endregion

        /// <summary>
        /// Encodes the text as ASCII, so characters outside ASCII become '?', and appends two zero
        /// bytes as a terminator. A non-zero conversion result throws, so whenever the method
        /// returns, it returns false.
        /// </summary>
        protected Boolean ConvertStrToBin(Int32 nOper, Int32 nFirst, Int32 nLength, String Source, Byte[] BinData)
        {
            Byte[] btArray = Encoding.ASCII.GetBytes(Source);
            
            Byte[] SourceData = new Byte[Source.Length + 2];
            btArray.CopyTo(SourceData, 0);
            SourceData[Source.Length] = 0;
            SourceData[Source.Length + 1] = 0;

            Int32 result = ConvertStringToBin(nOper, nFirst, nLength, BinData, SourceData);

            if (result != 0)
                throw new ApplicationException("Convert text to binary error: " + result.ToString());

            Application.DoEvents();

            return result != 0;
        }

        /// <summary>
        /// Reads at most 200 bytes from the library and decodes the bytes before the first zero
        /// into StrData[0]. The variable named win1250Encoding holds Encoding.ASCII.
        /// </summary>
        protected Boolean ConvertBinToStr(Int32 nOper, Int32 nFirst, Int32 nLength, Byte[] BinData, String[] StrData)
        {
            Encoding win1250Encoding = Encoding.ASCII;

            Byte[] strBytes = new Byte[200];

            Int32 result = ConvertBinToString(nOper, nFirst, nLength, BinData, strBytes);

            if (result != 0)
                throw new ApplicationException("Convert binary to text error: " + result.ToString());

            Int32 cnt = 0;
            while(strBytes[cnt]!=0) cnt++;
            StrData[0] = win1250Encoding.GetString(strBytes, 0, cnt);
            
            Application.DoEvents();

            return result != 0;
        }

        /// <summary>
        /// Routes by operation code: 0 to 127 are sent and 128 to 255 received, and any other code
        /// throws. A non-zero transfer result throws a send or receive error. Otherwise the status
        /// is polled until the device is no longer busy.
        /// </summary>
        protected Boolean ExecuteComm(Int32 nOper, Int32 nFirst, Int32 nCount, Byte[] pabyData, Byte[] pabyTaxChange)
        {
            Int32 iResult = new Int32();

            if (nOper >= 0 && nOper < 128)
            {
                iResult = SendData(nOper, nFirst, nCount, pabyData, pabyTaxChange);
            }
            else if (nOper > 127 && nOper < 256)
            {
                iResult = RecvData(nOper, nFirst, nCount, pabyData);
            }
            else
            {
                Application.DoEvents();
                throw new ApplicationException("Operation not supported");
            }

            if (iResult != 0)
            {
                if (nOper < 128)
                {
                    throw new ApplicationException("Send error = " + iResult.ToString());
                }
                else
                    throw new ApplicationException("Receive error = " + iResult.ToString());
            }
			// Zobrazeni stavu komunikace
			UInt32[] uiPercentage = new UInt32[1]; 

			// The status is polled every 20 ms while it stays at 1, processing window messages on
			// each pass, with no upper limit on the wait.
			iResult = GetStatus(uiPercentage);
            while (iResult == 1)
            {
                iResult = GetStatus(uiPercentage);
                Thread.Sleep(20);
                Application.DoEvents();
            }

            // Status 8 is counted as success, the same as 0.
            if (iResult == 8)
                iResult = 0;

            // Any other positive status reads LastErrorCode and the last ACK into the exception
            // text. A negative status is not thrown and makes the method return false.
            if (iResult > 0)
            {
                Byte ucLength = 50;
                Byte[] pcValue = new Byte[ucLength];
                Byte[] pcVariable = Encoding.ASCII.GetBytes("LastErrorCode");
                Byte[] byMaxLength = new Byte[1];
                byMaxLength[0] = ucLength;

                Int32 commError = (Int32)GetECR_Info(pcVariable, pcValue, byMaxLength);

                throw new ApplicationException("Communication error: Result = " + iResult.ToString() +
                    ", LastACK = " + GetLastAckResult().ToString() + ", CommError = " + commError.ToString());
            }
            else
            {
                Application.DoEvents();
                //sending/receiving complete
                return iResult == 0;
            }
        }

        #endregion

        #endregion

        #region Bowa

        /// <summary>
        /// Sends a receipt to the Bowa module on device 32: begin, then each non-cancelled item
        /// with an optional recycling post-line, discount and packaging, then the receipt-level
        /// discounts, payments and end. It then reads variable E61 to build _bill.DeviceCode. With
        /// cancel true, items go through itemReturn and discounts become prirazka.
        /// </summary>
        private Boolean BowaFiscalPrint(Boolean cancel = false)
        {
            // VAT letter A is the ListOrder 1 rate, B the ListOrder 2 rate and C any other rate.
            // Each First throws when its tax does not exist.
            decimal standardVat = ce.GetTaxes().Where(p => p.ListOrder == 1).First().Value;
            decimal standard2Vat = ce.GetTaxes().Where(p => p.ListOrder == 2).First().Value;

            // The device number 32 is the same in every Bowa method of this class.
            Int32 deviceNumber = 32;
            openFM(_bill.POSConfig.FiscalPrinterPort);

            // Each call takes rowNumber++ % 10, so rows run 1, 2 … 9, 0, 1 and so on. paragonBegin
            // gets row 1 and the first item row 2.
            Int32 rowNumber = 1;
            if (paragonBegin(deviceNumber, rowNumber++ % 10, (Int32)WhaleConsts.bowaTypeOfSale.normalne, (Int32)WhaleConsts.bowaTypeOfCommunication.online,
                        (Int32)WhaleConsts.bowaTypeOfParagon.paragon, (Int32)WhaleConsts.bowaRecapitulationPrint.print, 0) != 0)
            {
                destroyParagon(deviceNumber, 1, "");
                closeFM();
                return false;
            }
            foreach (var bi in _billItems)
            {
                if (bi.Canceled)
                    continue;
                // The post-line is set before the item line it belongs to is sent.
                if (bi.RecyclingFee.HasValue)
                    setPostline(deviceNumber, String.Format("Recyklačný poplatok: {0:N2}", bi.RecyclingFee));

                if (!cancel)
                    itemSale(deviceNumber, rowNumber++ % 10, bi.ShortName, (Double)bi.TotalPriceWithVat, bi.SaleVat == standardVat ? 'A' : (bi.SaleVat == standard2Vat ? 'B' : 'C'),
                         (Double)bi.Quantity, (Double)bi.UnitPriceWithVat, bi.UnitName);
                else
                    itemReturn(deviceNumber, rowNumber++ % 10, bi.ShortName, (Double)bi.TotalPriceWithVat, bi.SaleVat == standardVat ? 'A' : (bi.SaleVat == standard2Vat ? 'B' : 'C'),
                         (Double)bi.Quantity, (Double)bi.UnitPriceWithVat, bi.UnitName);

                if (bi.StockItemDiscount.HasValue && bi.StockItemDiscount.Value != 0M)
                {
                    // The discount is grossed up by the sale VAT and rounded to cents away from
                    // zero, so 2.00 at 21% gives 2.42. It is sent as a sleva on a sale or a
                    // prirazka on a reversal.
                    var roundDiscount = Math.Round(bi.StockItemDiscount.Value*(bi.SaleVat/100M+1M),2,
                                                    MidpointRounding.AwayFromZero);
                    itemDiscount(deviceNumber,rowNumber++ % 10, "Zľava",
                                    (Int32)(cancel ? bowaDiscountType.prirazka : bowaDiscountType.sleva),
                                    (Double)roundDiscount, '\0');
                }
                if (bi.HasCase)
                {
                    if (!cancel)
                        itemSale(deviceNumber, rowNumber++ % 10, "Obal", (Double)(bi.CasePriceWithVat * bi.Quantity),
                         bi.CaseVat == standardVat ? 'A' : bi.CaseVat == standard2Vat ? 'B' : 'C',
                         (Double)bi.Quantity, (Double)bi.CasePriceWithVat, "ks");
                    else
                        itemReturn(deviceNumber, rowNumber++ % 10, "Obal", (Double)(bi.CasePriceWithVat * bi.Quantity),
                         bi.CaseVat == standardVat ? 'A' : bi.CaseVat == standard2Vat ? 'B' : 'C',
                         (Double)bi.Quantity, (Double)bi.CasePriceWithVat, "ks");
                }
            }

            // Receipt-level discounts go out with the amounts from SumDiscountWithVat as they are,
            // without rounding to cents.
            var discountDl = _bill.SumDiscountWithVat(false, true, false, false);
            if (discountDl != 0M)
            {
                subTotalDiscount(deviceNumber, rowNumber++ % 10, "Zľava na doklad",
                                    (Int32)(cancel ? bowaDiscountType.prirazka : bowaDiscountType.sleva), (Double)discountDl);
            }

            Decimal discountC = _bill.SumDiscountWithVat(false, false, true, false);
            if (discountC != 0)
            {
                subTotalDiscount(deviceNumber, rowNumber++ % 10, "Zákaznická Zľava",
                                    (Int32)(cancel ? bowaDiscountType.prirazka : bowaDiscountType.sleva), (Double)discountC);
            }

            Decimal discountCr = _bill.SumDiscountWithVat(false, false, false, true);
            if (discountCr != 0)
            {
                subTotalDiscount(deviceNumber, rowNumber++ % 10, "Zľava kreditom",
                                    (Int32)(cancel ? bowaDiscountType.prirazka : bowaDiscountType.sleva), (Double)discountCr);
            }

            // On a sale with a positive amount, voucher, credit, cash and card payments are sent
            // in that order, each with total and paid equal. Null or zero amounts are skipped.
            if (!cancel && _bill.BillAmount > 0M)
            {
                if (_bill.VoucherAmount != null)
                    if (_bill.VoucherAmount.Value != 0M)
                    {
                        Decimal totalVoucher = _bill.VoucherAmount.Value;
                        payment(deviceNumber, rowNumber++ % 10, (Int32)WhaleConsts.bowaTypeOfPayment.voucher, (Double)totalVoucher, (Double)totalVoucher, 0, "Poukazky");
                    }

                if (_bill.CustomerCreditAmount != null)
                    if (_bill.CustomerCreditAmount.Value != 0M)
                    {
                        Decimal totalCredit = _bill.CustomerCreditAmount.Value;
                        payment(deviceNumber, rowNumber++ % 10, (Int32)WhaleConsts.bowaTypeOfPayment.kredit, (Double)totalCredit, (Double)totalCredit, 0, "Zakaznicky kredit");
                    }

                if (_bill.PaidAmount != null)
                    if (_bill.PaidAmount.Value != 0M)
                    {
                        var paid = _bill.PaidAmount.Value;
                        payment(deviceNumber, rowNumber++ % 10, (Int32)WhaleConsts.bowaTypeOfPayment.hotovost, (Double)paid, (Double)paid, 0, "Hotovost");
                    }


                if (_bill.PaymentType == 2)
                {
                    // The card share is whatever remains after cash, vouchers and customer credit,
                    // taken from the per-line rounded fiscal total.
                    var total = FiscalSumBillAmount() - (_bill.PaidAmount ?? 0M) - (_bill.VoucherAmount ?? 0M) - (_bill.CustomerCreditAmount ?? 0M);
                    payment(deviceNumber, rowNumber++ % 10, (Int32)WhaleConsts.bowaTypeOfPayment.karta, (Double)total, (Double)total, 0, "Karta");
                }
            }
            else
            {
                // A reversal, or a bill whose amount is zero or negative, is closed with a single
                // cash payment of the full BillAmount.
                payment(deviceNumber, rowNumber++ % 10, (Int32)WhaleConsts.bowaTypeOfPayment.hotovost, (Double)_bill.BillAmount.Value,
                    (Double)_bill.BillAmount.Value, 0, "Hotovost");
            }

            paragonEnd(deviceNumber, rowNumber++ % 10, 0);
            // E61 is read into 25 bytes and decoded as ASCII.
            var tt = new Byte[25];
            getVariable(deviceNumber, "E61", tt, tt.Length);

            var device = Encoding.ASCII.GetString(tt);
            // DeviceCode joins characters 9–12, the literal "20", characters 13–14 and characters
            // 15–23, giving 17 characters. The method only sets the property on _bill.
            _bill.DeviceCode = device.Substring(9, 4) + "20" + device.Substring(13, 2) + device.Substring(15, 9);

            tt = null;
            closeFM();
            return true;
        }

        /// <summary>
        /// Prints an X report for a preview or a Z report otherwise, and returns true only when
        /// printReport reports errorNone.
        /// </summary>
        private Boolean BowaFiscalCloseBills(POSConfig cfg, Boolean preview)
        {
            Int32 deviceNumber = 32;
            Boolean res = false;

            openFM(cfg.FiscalPrinterPort);
            if(printReport(deviceNumber, preview ? 'X' : 'Z', 3) == (Int32)WhaleConsts.bowaRetVal.errorNone)
                res = true;
            closeFM();

            return res;
        }

        /// <summary>
        /// Dates are formatted as day, month and four-digit year without separators. The method
        /// returns true once the report call returns.
        /// </summary>
        private Boolean BowaIntervalClose(POSConfig cfg, DateTime dFrom, DateTime dTo, Boolean detailed)
        {
            Int32 deviceNumber = 32;

            openFM(cfg.FiscalPrinterPort);
            
            String dateFrom = dFrom.ToString("ddMMyyyy");
            String dateTo = dTo.ToString("ddMMyyyy");
            printIntervalFPD(deviceNumber, detailed ? 1 : 0, dateFrom, dateTo);
            closeFM();
            return true;
        }

        /// <summary>
        /// Starts a selling day in SalePoint mode and returns true after closing the module.
        /// </summary>
        private Boolean BowaOpenShift(POSConfig cfg)
        {
            Int32 deviceNumber = 32;

            openFM(cfg.FiscalPrinterPort);
            sellingDayBegin(deviceNumber, (Int32)WhaleConsts.bowaSaleMode.SalePoint);
            closeFM();
            return true;
        }

        /// <summary>
        /// Reprints the receipt stored under deviceCode. The result starts as true and is not
        /// changed by the call.
        /// </summary>
        private Boolean BowaFiscalBillCopy(POSConfig cfg, String deviceCode)
        {
            Int32 deviceNumber = 32;
            Boolean result = true;

            openFM(cfg.FiscalPrinterPort);
            printJournalStructU(deviceNumber, deviceCode);
            closeFM();

            return result;
        }

        /// <summary>
        /// Opens a paragon of the deposit or withdrawal sale type on row 0, records the movement as
        /// cash on row 1 and ends on row 2. A failure of the begin or deposit step destroys the
        /// paragon, closes the module and returns false.
        /// </summary>
        private Boolean BowaFiscalAddRemoveCash(POSConfig cfg, Decimal amount, Boolean isIncome)
        {
            Int32 deviceNumber = 32;

            openFM(cfg.FiscalPrinterPort);
            if (paragonBegin(deviceNumber, 0, (Int32)WhaleConsts.bowaTypeOfSale.depoziceVyberyPeneznazichKasy, (Int32)WhaleConsts.bowaTypeOfCommunication.online,
                        (Int32)WhaleConsts.bowaTypeOfParagon.paragon, (Int32)WhaleConsts.bowaRecapitulationPrint.print, 0) != 0)
            {
                destroyParagon(deviceNumber, 1, "");
                closeFM();
                return false;
            }

            // The descriptions start with an apostrophe as written. A deposit uses prirazka and a
            // withdrawal sleva as the operation type.
            if (depositeInDrawer(deviceNumber, 1, isIncome ? "'Vklad hotovosti" : "'Výber hotovosti",
                                 isIncome ? (Int32)bowaDiscountType.prirazka : (Int32)bowaDiscountType.sleva, (Double)amount, (Int32)WhaleConsts.bowaTypeOfPayment.hotovost) != 0)
            {
                destroyParagon(deviceNumber, 1, "");
                closeFM();
                return false;

            }
            paragonEnd(deviceNumber, 2, 0);
            closeFM();

            return true;
        }

        #endregion

        #region Custom Fiscal

        /// <summary>
        /// Prints the receipt through CustomFiscal, which is opened with the configured serial
        /// settings and disposed in the finally block. Unlike the other devices, it folds the bill,
        /// customer and credit discounts into each item's discount line instead of sending
        /// receipt-level discounts. It also adds the quantity text and optional code as extra lines
        /// after each item.
        /// </summary>
        private Boolean CustomFiscalPrint(Boolean cancel = false)
        {
            decimal standardVat = ce.GetTaxes().Where(p => p.ListOrder == 1).First().Value;
            decimal standard2Vat = ce.GetTaxes().Where(p => p.ListOrder == 2).First().Value;
            Decimal roundVal;
            // The baud rate defaults to 36000 and the data bits to 8. Parity and stop bits are
            // cast from the stored config values as they are.
            CustomFiscal fiscal = new CustomFiscal(_bill.POSConfig.FiscalPrinterPort,
                                                _bill.POSConfig.FiscalPrinterBaudRate ?? 36000,
                                                (Parity)_bill.POSConfig.FiscalPrinterParity,
                                                _bill.POSConfig.FiscalPrinterDataBits ?? 8,
                                                (StopBits)_bill.POSConfig.FiscalPrinterStopbits);

            try
            {
                foreach (var bi in _billItems)
                {
                    if (bi.Canceled)
                        continue;

                    if (bi.RecyclingFee.HasValue)
                        fiscal.PrintAdditionalLine(String.Format("Recyklačný poplatok: {0:N2}", bi.RecyclingFee));

                    // StandardVat is the ListOrder 1 rate, ReducedVat the ListOrder 2 rate, and
                    // any other rate is NoVat.
                    CustomFiscal.VatType vatType = bi.SaleVat == standardVat ? CustomFiscal.VatType.StandardVat :
                                                    (bi.SaleVat == standard2Vat ? CustomFiscal.VatType.ReducedVat : CustomFiscal.VatType.NoVat);
                    
                    // On a sale, positive rows go as Sale and negative rows as Cancel with the
                    // absolute value. A reversal swaps the two.
                    if (!cancel)
                        if (bi.TotalPriceWithVat < 0)
                            fiscal.PrintBillLine(bi.ShortName, Math.Abs(bi.TotalPriceWithVat), 
                                                 CustomFiscal.SaleType.Cancel, vatType);
                        else
                            fiscal.PrintBillLine(bi.ShortName, bi.TotalPriceWithVat,
                                                 CustomFiscal.SaleType.Sale, vatType);
                    else
                        if (bi.TotalPriceWithVat < 0)
                            fiscal.PrintBillLine(bi.ShortName, Math.Abs(bi.TotalPriceWithVat),
                                                 CustomFiscal.SaleType.Sale, vatType);
                        else
                            fiscal.PrintBillLine(bi.ShortName, bi.TotalPriceWithVat,
                                                 CustomFiscal.SaleType.Cancel, vatType);

                    // For example, 2 kg at 40.00 gives the extra line "2kg x40.00", with the
                    // trailing spaces of the unit name trimmed.
                    var text = String.Format("{0:0.####}{1} x{2:N2}", bi.Quantity, bi.UnitName.TrimEnd(), bi.UnitPriceWithVat);

                    fiscal.PrintAdditionalLine(text);

                    if (_printPLU)
                    {
                        fiscal.PrintAdditionalLine("Kód: " + bi.StockItemNo);
                    }
                    // Each of the four discount kinds is grossed up by the sale VAT and rounded to
                    // cents away from zero before they are added. A row with all four null or zero
                    // gets no discount line.
                    if ((roundVal = Math.Round((bi.StockItemDiscount ?? 0) * (bi.SaleVat / 100M + 1M), 2, MidpointRounding.AwayFromZero) +
                                    Math.Round((bi.BillDiscount ?? 0) * (bi.SaleVat / 100M + 1M), 2, MidpointRounding.AwayFromZero) +
                                    Math.Round((bi.CustomerDiscount ?? 0) * (bi.SaleVat / 100M + 1M), 2, MidpointRounding.AwayFromZero) +
                                    Math.Round((bi.CustomerCreditDiscount ?? 0) * (bi.SaleVat / 100M + 1M), 2, MidpointRounding.AwayFromZero)) != 0)
                    {
                        // The percentage is the gross discount over the gross row price. A 1.00
                        // net discount on one item at 10.00 net and 21% gives 1.21 / 0.121 = 10%.
                        text = String.Format("Zľava ({0:N0}%)", roundVal / (bi.UnitPrice * bi.Quantity * (bi.SaleVat / 100M + 1M) / 100));
                        // A negative total discount becomes an ExtraCharge on a sale, or a
                        // Discount on a reversal. A positive one becomes a Discount on a sale, or
                        // a Sale on a reversal.
                        if (roundVal < 0M)
                            fiscal.PrintBillLine(text, Math.Abs(roundVal), !cancel ? CustomFiscal.SaleType.ExtraCharge : CustomFiscal.SaleType.Discount,
                                          vatType);
                        else
                            fiscal.PrintBillLine(text, roundVal, !cancel ? CustomFiscal.SaleType.Discount : CustomFiscal.SaleType.Sale,
                                          vatType);
                    }
                    // The packaging direction follows the sign of the quantity, inverted on a
                    // reversal, and its amount is always sent as an absolute value.
                    if (bi.HasCase)
                    {
                        if (!cancel)
                            fiscal.PrintBillLine("Obal", Math.Abs(bi.CasePriceWithVat * bi.Quantity),
                                                    bi.Quantity < 0 ? CustomFiscal.SaleType.Cancel : CustomFiscal.SaleType.Sale, bi.CaseVat == standardVat ? CustomFiscal.VatType.StandardVat :
                                                    (bi.CaseVat == standard2Vat ? CustomFiscal.VatType.ReducedVat : CustomFiscal.VatType.NoVat));
                        else
                            fiscal.PrintBillLine("Obal", Math.Abs(bi.CasePriceWithVat * bi.Quantity),
                                                    bi.Quantity < 0 ? CustomFiscal.SaleType.Sale : CustomFiscal.SaleType.Cancel, bi.CaseVat == standardVat ? CustomFiscal.VatType.StandardVat :
                                                    (bi.CaseVat == standard2Vat ? CustomFiscal.VatType.ReducedVat : CustomFiscal.VatType.NoVat));
                    }
                }

                // Payments go in this order: voucher, credit, card remainder, then cash. This
                // places the card before cash, the reverse of the Bowa and Elcom order.
                if (!cancel)
                {
                    if (_bill.BillAmount > 0M)
                    {
                        if (_bill.VoucherAmount != null)
                            if (_bill.VoucherAmount.Value != 0M)
                            {
                                roundVal = _bill.VoucherAmount.Value;
                                fiscal.AddPayment(CustomFiscal.PaymentType.Poukazky, roundVal);
                            }

                        if (_bill.CustomerCreditAmount != null)
                            if (_bill.CustomerCreditAmount.Value != 0M)
                            {
                                roundVal = _bill.CustomerCreditAmount.Value;
                                fiscal.AddPayment(CustomFiscal.PaymentType.Kredit, roundVal);
                            }

                        // For payment type 2, the card amount is the fiscal total less cash,
                        // voucher and credit.
                        if (_bill.PaymentType == 2)
                        {
                            var total = FiscalSumBillAmount() - (_bill.PaidAmount ?? 0M) - (_bill.VoucherAmount ?? 0M) - (_bill.CustomerCreditAmount ?? 0M);
                            fiscal.AddPayment(CustomFiscal.PaymentType.PlatebniKarta, total);
                        }

                        if (_bill.PaidAmount != null)
                            if (_bill.PaidAmount.Value != 0M)
                            {
                                roundVal = _bill.PaidAmount.Value;
                                fiscal.AddPayment(CustomFiscal.PaymentType.Hotovost, roundVal);
                            }
                    }
                    else
                        fiscal.AddPayment(CustomFiscal.PaymentType.Hotovost, 0M);
                }
                else
                    fiscal.AddPayment(CustomFiscal.PaymentType.Hotovost, 0M);

                // BillClose runs only after a payment has been added on every path above.
                fiscal.BillClose();
            }
            catch (ApplicationException ae)
            {
                // The ApplicationException goes on to the dispatcher, which stores its message in
                // LastFiscalError, and the finally block still disposes the device.
                throw ae;
            }
            finally
            {
                fiscal.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Prints the date-range report through CustomFiscal, disposing the connection in every
        /// case and returning true when no exception occurs.
        /// </summary>
        private Boolean CustomIntervalClose(POSConfig cfg, DateTime dFrom, DateTime dTo, Boolean detailed)
        {
            CustomFiscal fiscal = new CustomFiscal(cfg.FiscalPrinterPort,
                                                cfg.FiscalPrinterBaudRate ?? 36000,
                                                (Parity)cfg.FiscalPrinterParity,
                                                cfg.FiscalPrinterDataBits ?? 8,
                                                (StopBits)cfg.FiscalPrinterStopbits);
            try
            {
                fiscal.FiscalIntervalClose(dFrom, dTo, detailed);
            }
            catch (ApplicationException ae)
            {
                throw ae;
            }
            finally
            {
                fiscal.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Same as the date-range overload, but the range is given by two bill numbers passed as
        /// text.
        /// </summary>
        private Boolean CustomIntervalClose(POSConfig cfg, String noFrom, String noTo, Boolean detailed)
        {
            CustomFiscal fiscal = new CustomFiscal(cfg.FiscalPrinterPort,
                                                cfg.FiscalPrinterBaudRate ?? 36000,
                                                (Parity)cfg.FiscalPrinterParity,
                                                cfg.FiscalPrinterDataBits ?? 8,
                                                (StopBits)cfg.FiscalPrinterStopbits);
            try
            {
                fiscal.FiscalIntervalClose(noFrom, noTo, detailed);
            }
            catch (ApplicationException ae)
            {
                throw ae;
            }
            finally
            {
                fiscal.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Runs FiscalCloseX for a preview or FiscalClose otherwise. The result becomes true only
        /// after the call returns without an exception.
        /// </summary>
        private Boolean CustomFiscalCloseBills(POSConfig cfg, Boolean preview)
        {
            Boolean res = false;
            CustomFiscal fiscal = new CustomFiscal(cfg.FiscalPrinterPort,
                                                cfg.FiscalPrinterBaudRate ?? 36000,
                                                (Parity)cfg.FiscalPrinterParity,
                                                cfg.FiscalPrinterDataBits ?? 8,
                                                (StopBits)cfg.FiscalPrinterStopbits);
            try
            {
                if(preview)
                    fiscal.FiscalCloseX();
                else
                    fiscal.FiscalClose();

                res = true;
            }
            catch(ApplicationException ae)
            {
                throw ae;
            }
            finally
            {
                fiscal.Dispose();
            }
            return res;
        }

        /// <summary>
        /// Passes the amount and direction to CustomFiscal.AddOrRemoveCash and returns true when no
        /// exception occurs.
        /// </summary>
        private Boolean CustomFiscalAddRemoveCash(POSConfig cfg, Decimal amount, Boolean isIncome)
        {
            CustomFiscal fiscal = new CustomFiscal(cfg.FiscalPrinterPort,
                                                cfg.FiscalPrinterBaudRate ?? 36000,
                                                (Parity)cfg.FiscalPrinterParity,
                                                cfg.FiscalPrinterDataBits ?? 8,
                                                (StopBits)cfg.FiscalPrinterStopbits);
            try
            {
                fiscal.AddOrRemoveCash(amount, isIncome);
            }
            catch (ApplicationException ae)
            {
                throw ae;
            }
            finally
            {
                fiscal.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Sends the two lines to the CustomFiscal display and returns true when no exception
        /// occurs.
        /// </summary>
        private Boolean CustomFiscalShowDisplayInfo(POSConfig cfg, String line1, String line2)
        {
            CustomFiscal fiscal = new CustomFiscal(cfg.FiscalPrinterPort,
                                                cfg.FiscalPrinterBaudRate ?? 36000,
                                                (Parity)cfg.FiscalPrinterParity,
                                                cfg.FiscalPrinterDataBits ?? 8,
                                                (StopBits)cfg.FiscalPrinterStopbits);
            try
            {
                fiscal.ShowDisplayInfo(line1, line2);
            }
            catch (ApplicationException ae)
            {
                throw ae;
            }
            finally
            {
                fiscal.Dispose();
            }
            return true;
        }

        #endregion

        #endregion
    }
}
