/*
 * Entity Framework entity holding one point-of-sale station's configuration: name and number, bill
 * printing layout and options, card reader code parsing and discounts, and serial settings for a
 * customer display, fiscal printer, payment terminal, scale and scanner. It also holds EET
 * identifiers, feature toggles, and references to the stocks it draws products and stock items
 * from. Every setter stores the value and reports the change through EntityObject.
 * POSConfigMetadata adds the length, range and required rules and Czech display names that
 * data-annotation validation applies; properties without an entry there are unchecked.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSConfigMetadata))]
    public partial class POSConfig : EntityObject
    {
        /// <summary>
        /// Every setter in this class passes its own property name as a literal to
        /// ReportPropertyChanging and ReportPropertyChanged; the strings must track the property
        /// names exactly, including the lowercase paymentTypes.
        /// </summary>
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// Advertisement is limited to 1000 characters by the metadata; null passes that check.
        /// </summary>
        private string _advertisement;
        public string Advertisement { get { return _advertisement; } set { ReportPropertyChanging("Advertisement"); _advertisement = value; ReportPropertyChanged("Advertisement"); } }
        private bool _autoLogout;
        public bool AutoLogout { get { return _autoLogout; } set { ReportPropertyChanging("AutoLogout"); _autoLogout = value; ReportPropertyChanged("AutoLogout"); } }
        /// <summary>
        /// BillEmptyRowsAtEnd has no metadata range, so any int, including negatives, is accepted
        /// here.
        /// </summary>
        private int _billEmptyRowsAtEnd;
        public int BillEmptyRowsAtEnd { get { return _billEmptyRowsAtEnd; } set { ReportPropertyChanging("BillEmptyRowsAtEnd"); _billEmptyRowsAtEnd = value; ReportPropertyChanged("BillEmptyRowsAtEnd"); } }
        /// <summary>
        /// BillFont is checked only for length (at most 100 characters); whether the name matches
        /// an installed font is not checked here.
        /// </summary>
        private string _billFont;
        public string BillFont { get { return _billFont; } set { ReportPropertyChanging("BillFont"); _billFont = value; ReportPropertyChanged("BillFont"); } }
        /// <summary>
        /// BillFontSizeRatio must lie between 0.1 and 10 when validated. A stored 0, the default
        /// for this non-nullable decimal, fails that check, so a new configuration needs a ratio
        /// set before it validates.
        /// </summary>
        private decimal _billFontSizeRatio;
        public decimal BillFontSizeRatio { get { return _billFontSizeRatio; } set { ReportPropertyChanging("BillFontSizeRatio"); _billFontSizeRatio = value; ReportPropertyChanged("BillFontSizeRatio"); } }
        /// <summary>
        /// BillGroupByCategory, BillGroupItems, BillIgnoreZeroPriceItem and BillMergeItems are
        /// independent flags; no rule here prevents any combination, and all default to false.
        /// </summary>
        private bool _billGroupByCategory;
        public bool BillGroupByCategory { get { return _billGroupByCategory; } set { ReportPropertyChanging("BillGroupByCategory"); _billGroupByCategory = value; ReportPropertyChanged("BillGroupByCategory"); } }
        private bool _billGroupItems;
        public bool BillGroupItems { get { return _billGroupItems; } set { ReportPropertyChanging("BillGroupItems"); _billGroupItems = value; ReportPropertyChanged("BillGroupItems"); } }
        private string _billHeader;
        public string BillHeader { get { return _billHeader; } set { ReportPropertyChanging("BillHeader"); _billHeader = value; ReportPropertyChanged("BillHeader"); } }
        private bool _billIgnoreZeroPriceItem;
        public bool BillIgnoreZeroPriceItem { get { return _billIgnoreZeroPriceItem; } set { ReportPropertyChanging("BillIgnoreZeroPriceItem"); _billIgnoreZeroPriceItem = value; ReportPropertyChanged("BillIgnoreZeroPriceItem"); } }
        /// <summary>
        /// BillMarginLeft and BillMarginRight are each validated to 0–100 on their own; their sum
        /// is not checked.
        /// </summary>
        private int _billMarginLeft;
        public int BillMarginLeft { get { return _billMarginLeft; } set { ReportPropertyChanging("BillMarginLeft"); _billMarginLeft = value; ReportPropertyChanged("BillMarginLeft"); } }
        private int _billMarginRight;
        public int BillMarginRight { get { return _billMarginRight; } set { ReportPropertyChanging("BillMarginRight"); _billMarginRight = value; ReportPropertyChanged("BillMarginRight"); } }
        private bool _billMergeItems;
        public bool BillMergeItems { get { return _billMergeItems; } set { ReportPropertyChanging("BillMergeItems"); _billMergeItems = value; ReportPropertyChanged("BillMergeItems"); } }
        /// <summary>
        /// The three column sizes (price, text, VAT) are each limited to 0–100 separately. For
        /// example, 60, 30 and 20 all pass although they total 110, because no rule compares them.
        /// </summary>
        private int _billPriceColumnSize;
        public int BillPriceColumnSize { get { return _billPriceColumnSize; } set { ReportPropertyChanging("BillPriceColumnSize"); _billPriceColumnSize = value; ReportPropertyChanged("BillPriceColumnSize"); } }
        private bool _billPrintAllCurrencies;
        public bool BillPrintAllCurrencies { get { return _billPrintAllCurrencies; } set { ReportPropertyChanging("BillPrintAllCurrencies"); _billPrintAllCurrencies = value; ReportPropertyChanged("BillPrintAllCurrencies"); } }
        /// <summary>
        /// BillPrinterPath has no metadata entry, so neither its length nor its format is
        /// validated.
        /// </summary>
        private string _billPrinterPath;
        public string BillPrinterPath { get { return _billPrinterPath; } set { ReportPropertyChanging("BillPrinterPath"); _billPrinterPath = value; ReportPropertyChanged("BillPrinterPath"); } }
        private string _billPrintFullName;
        public string BillPrintFullName { get { return _billPrintFullName; } set { ReportPropertyChanging("BillPrintFullName"); _billPrintFullName = value; ReportPropertyChanged("BillPrintFullName"); } }
        private bool _billPrintOrderNo;
        public bool BillPrintOrderNo { get { return _billPrintOrderNo; } set { ReportPropertyChanging("BillPrintOrderNo"); _billPrintOrderNo = value; ReportPropertyChanged("BillPrintOrderNo"); } }
        /// <summary>
        /// BillPrintVatColumn and BillVatColumnSize are separate settings; turning the column off
        /// leaves its size stored.
        /// </summary>
        private bool _billPrintVatColumn;
        public bool BillPrintVatColumn { get { return _billPrintVatColumn; } set { ReportPropertyChanging("BillPrintVatColumn"); _billPrintVatColumn = value; ReportPropertyChanged("BillPrintVatColumn"); } }
        private bool _billPrintVatSummary;
        public bool BillPrintVatSummary { get { return _billPrintVatSummary; } set { ReportPropertyChanging("BillPrintVatSummary"); _billPrintVatSummary = value; ReportPropertyChanged("BillPrintVatSummary"); } }
        private bool _billQuickClose;
        public bool BillQuickClose { get { return _billQuickClose; } set { ReportPropertyChanging("BillQuickClose"); _billQuickClose = value; ReportPropertyChanged("BillQuickClose"); } }
        private int _billTextColumnSize;
        public int BillTextColumnSize { get { return _billTextColumnSize; } set { ReportPropertyChanging("BillTextColumnSize"); _billTextColumnSize = value; ReportPropertyChanged("BillTextColumnSize"); } }
        private int _billVatColumnSize;
        public int BillVatColumnSize { get { return _billVatColumnSize; } set { ReportPropertyChanging("BillVatColumnSize"); _billVatColumnSize = value; ReportPropertyChanged("BillVatColumnSize"); } }
        private bool _billWrapText;
        public bool BillWrapText { get { return _billWrapText; } set { ReportPropertyChanging("BillWrapText"); _billWrapText = value; ReportPropertyChanged("BillWrapText"); } }
        /// <summary>
        /// CardReaderCodeLength and CardReaderCodeMinLength are nullable and each validated to
        /// 0–100 independently. A minimum of 20 with a length of 10 passes because nothing compares
        /// them, and null skips the range check.
        /// </summary>
        private int? _cardReaderCodeLength;
        public int? CardReaderCodeLength { get { return _cardReaderCodeLength; } set { ReportPropertyChanging("CardReaderCodeLength"); _cardReaderCodeLength = value; ReportPropertyChanged("CardReaderCodeLength"); } }
        private int? _cardReaderCodeMinLength;
        public int? CardReaderCodeMinLength { get { return _cardReaderCodeMinLength; } set { ReportPropertyChanging("CardReaderCodeMinLength"); _cardReaderCodeMinLength = value; ReportPropertyChanged("CardReaderCodeMinLength"); } }
        /// <summary>
        /// The card reader settings come in three slots, the first unnumbered and the others
        /// suffixed 2 and 3, each a discount with a prefix and suffix. Prefixes and suffixes are
        /// limited to 10 characters by the metadata, while the three discounts have no range rule.
        /// </summary>
        private decimal? _cardReaderDiscount;
        public decimal? CardReaderDiscount { get { return _cardReaderDiscount; } set { ReportPropertyChanging("CardReaderDiscount"); _cardReaderDiscount = value; ReportPropertyChanged("CardReaderDiscount"); } }
        private decimal? _cardReaderDiscount2;
        public decimal? CardReaderDiscount2 { get { return _cardReaderDiscount2; } set { ReportPropertyChanging("CardReaderDiscount2"); _cardReaderDiscount2 = value; ReportPropertyChanged("CardReaderDiscount2"); } }
        private decimal? _cardReaderDiscount3;
        public decimal? CardReaderDiscount3 { get { return _cardReaderDiscount3; } set { ReportPropertyChanging("CardReaderDiscount3"); _cardReaderDiscount3 = value; ReportPropertyChanged("CardReaderDiscount3"); } }
        private string _cardReaderPrefix;
        public string CardReaderPrefix { get { return _cardReaderPrefix; } set { ReportPropertyChanging("CardReaderPrefix"); _cardReaderPrefix = value; ReportPropertyChanged("CardReaderPrefix"); } }
        private string _cardReaderPrefix2;
        public string CardReaderPrefix2 { get { return _cardReaderPrefix2; } set { ReportPropertyChanging("CardReaderPrefix2"); _cardReaderPrefix2 = value; ReportPropertyChanged("CardReaderPrefix2"); } }
        private string _cardReaderPrefix3;
        public string CardReaderPrefix3 { get { return _cardReaderPrefix3; } set { ReportPropertyChanging("CardReaderPrefix3"); _cardReaderPrefix3 = value; ReportPropertyChanged("CardReaderPrefix3"); } }
        /// <summary>
        /// CardReaderStartIndex is nullable and limited to 0–100 when present; it is not compared
        /// with the code lengths.
        /// </summary>
        private int? _cardReaderStartIndex;
        public int? CardReaderStartIndex { get { return _cardReaderStartIndex; } set { ReportPropertyChanging("CardReaderStartIndex"); _cardReaderStartIndex = value; ReportPropertyChanged("CardReaderStartIndex"); } }
        private string _cardReaderSuffix;
        public string CardReaderSuffix { get { return _cardReaderSuffix; } set { ReportPropertyChanging("CardReaderSuffix"); _cardReaderSuffix = value; ReportPropertyChanged("CardReaderSuffix"); } }
        private string _cardReaderSuffix2;
        public string CardReaderSuffix2 { get { return _cardReaderSuffix2; } set { ReportPropertyChanging("CardReaderSuffix2"); _cardReaderSuffix2 = value; ReportPropertyChanged("CardReaderSuffix2"); } }
        private string _cardReaderSuffix3;
        public string CardReaderSuffix3 { get { return _cardReaderSuffix3; } set { ReportPropertyChanging("CardReaderSuffix3"); _cardReaderSuffix3 = value; ReportPropertyChanged("CardReaderSuffix3"); } }
        /// <summary>
        /// CloseBillInPubMode and CloseShiftValidation are plain flags with no metadata entries,
        /// defaulting to false.
        /// </summary>
        private bool _closeBillInPubMode;
        public bool CloseBillInPubMode { get { return _closeBillInPubMode; } set { ReportPropertyChanging("CloseBillInPubMode"); _closeBillInPubMode = value; ReportPropertyChanged("CloseBillInPubMode"); } }
        private bool _closeShiftValidation;
        public bool CloseShiftValidation { get { return _closeShiftValidation; } set { ReportPropertyChanging("CloseShiftValidation"); _closeShiftValidation = value; ReportPropertyChanged("CloseShiftValidation"); } }
        /// <summary>
        /// CountOfBillCopy is validated to 0–10; 0 passes.
        /// </summary>
        private int _countOfBillCopy;
        public int CountOfBillCopy { get { return _countOfBillCopy; } set { ReportPropertyChanging("CountOfBillCopy"); _countOfBillCopy = value; ReportPropertyChanged("CountOfBillCopy"); } }
        /// <summary>
        /// CountOfBtnColumns and CountOfBtnRows have no range rule, so 0 or negative values are
        /// stored without complaint.
        /// </summary>
        private int _countOfBtnColumns;
        public int CountOfBtnColumns { get { return _countOfBtnColumns; } set { ReportPropertyChanging("CountOfBtnColumns"); _countOfBtnColumns = value; ReportPropertyChanged("CountOfBtnColumns"); } }
        private int _countOfBtnRows;
        public int CountOfBtnRows { get { return _countOfBtnRows; } set { ReportPropertyChanging("CountOfBtnRows"); _countOfBtnRows = value; ReportPropertyChanged("CountOfBtnRows"); } }
        /// <summary>
        /// Each serial device has its own group of settings: a port string plus nullable baud rate
        /// and data bits, with the customer display also carrying a code page. None of these has a
        /// metadata entry, so ports and speeds are stored unchecked, and null distinguishes a
        /// setting never entered from a value.
        /// </summary>
        private int? _customerDisplayBaudRate;
        public int? CustomerDisplayBaudRate { get { return _customerDisplayBaudRate; } set { ReportPropertyChanging("CustomerDisplayBaudRate"); _customerDisplayBaudRate = value; ReportPropertyChanged("CustomerDisplayBaudRate"); } }
        private int? _customerDisplayCodePage;
        public int? CustomerDisplayCodePage { get { return _customerDisplayCodePage; } set { ReportPropertyChanging("CustomerDisplayCodePage"); _customerDisplayCodePage = value; ReportPropertyChanged("CustomerDisplayCodePage"); } }
        private int? _customerDisplayDataBits;
        public int? CustomerDisplayDataBits { get { return _customerDisplayDataBits; } set { ReportPropertyChanging("CustomerDisplayDataBits"); _customerDisplayDataBits = value; ReportPropertyChanged("CustomerDisplayDataBits"); } }
        private string _customerDisplayPort;
        public string CustomerDisplayPort { get { return _customerDisplayPort; } set { ReportPropertyChanging("CustomerDisplayPort"); _customerDisplayPort = value; ReportPropertyChanged("CustomerDisplayPort"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        /// <summary>
        /// EETPlaceID is a non-nullable int validated to 0 through int.MaxValue, so only negatives
        /// fail. EETType and the other int type codes (FiscalType, ScaleType, PriceLevel, SortBy,
        /// paymentTypes) have no range rules or enums here.
        /// </summary>
        private int _eetPlaceID;
        public int EETPlaceID { get { return _eetPlaceID; } set { ReportPropertyChanging("EETPlaceID"); _eetPlaceID = value; ReportPropertyChanged("EETPlaceID"); } }
        private int _eetType;
        public int EETType { get { return _eetType; } set { ReportPropertyChanging("EETType"); _eetType = value; ReportPropertyChanged("EETType"); } }
        /// <summary>
        /// EndOfDay is a nullable TimeSpan with only a display name, so no range is enforced and
        /// values of a day or more are storable.
        /// </summary>
        private TimeSpan? _endOfDay;
        public TimeSpan? EndOfDay { get { return _endOfDay; } set { ReportPropertyChanging("EndOfDay"); _endOfDay = value; ReportPropertyChanged("EndOfDay"); } }
        /// <summary>
        /// The fiscal printer group adds nullable code page, parity and stop bits to the common
        /// port, baud and data bit settings; all are nullable ints with no range rules.
        /// </summary>
        private int? _fiscalPrinterBaudRate;
        public int? FiscalPrinterBaudRate { get { return _fiscalPrinterBaudRate; } set { ReportPropertyChanging("FiscalPrinterBaudRate"); _fiscalPrinterBaudRate = value; ReportPropertyChanged("FiscalPrinterBaudRate"); } }
        private int? _fiscalPrinterCodePage;
        public int? FiscalPrinterCodePage { get { return _fiscalPrinterCodePage; } set { ReportPropertyChanging("FiscalPrinterCodePage"); _fiscalPrinterCodePage = value; ReportPropertyChanged("FiscalPrinterCodePage"); } }
        private int? _fiscalPrinterDataBits;
        public int? FiscalPrinterDataBits { get { return _fiscalPrinterDataBits; } set { ReportPropertyChanging("FiscalPrinterDataBits"); _fiscalPrinterDataBits = value; ReportPropertyChanged("FiscalPrinterDataBits"); } }
        private int? _fiscalPrinterParity;
        public int? FiscalPrinterParity { get { return _fiscalPrinterParity; } set { ReportPropertyChanging("FiscalPrinterParity"); _fiscalPrinterParity = value; ReportPropertyChanged("FiscalPrinterParity"); } }
        private string _fiscalPrinterPort;
        public string FiscalPrinterPort { get { return _fiscalPrinterPort; } set { ReportPropertyChanging("FiscalPrinterPort"); _fiscalPrinterPort = value; ReportPropertyChanged("FiscalPrinterPort"); } }
        private int? _fiscalPrinterStopbits;
        public int? FiscalPrinterStopbits { get { return _fiscalPrinterStopbits; } set { ReportPropertyChanging("FiscalPrinterStopbits"); _fiscalPrinterStopbits = value; ReportPropertyChanged("FiscalPrinterStopbits"); } }
        private int _fiscalType;
        public int FiscalType { get { return _fiscalType; } set { ReportPropertyChanging("FiscalType"); _fiscalType = value; ReportPropertyChanged("FiscalType"); } }
        /// <summary>
        /// FontSizeRatio is separate from BillFontSizeRatio and, unlike it, has no range rule, so
        /// its default 0 passes validation.
        /// </summary>
        private decimal _fontSizeRatio;
        public decimal FontSizeRatio { get { return _fontSizeRatio; } set { ReportPropertyChanging("FontSizeRatio"); _fontSizeRatio = value; ReportPropertyChanged("FontSizeRatio"); } }
        private bool _groupOrderByItem;
        public bool GroupOrderByItem { get { return _groupOrderByItem; } set { ReportPropertyChanging("GroupOrderByItem"); _groupOrderByItem = value; ReportPropertyChanged("GroupOrderByItem"); } }
        private bool _isCategoryBrowserDefault;
        public bool IsCategoryBrowserDefault { get { return _isCategoryBrowserDefault; } set { ReportPropertyChanging("IsCategoryBrowserDefault"); _isCategoryBrowserDefault = value; ReportPropertyChanged("IsCategoryBrowserDefault"); } }
        /// <summary>
        /// Name is required and at most 100 characters; with the default Required settings, null,
        /// an empty string or whitespace all fail.
        /// </summary>
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        /// <summary>
        /// Number is a string, not a numeric type, so leading zeros such as 0012 are kept as typed.
        /// </summary>
        private string _number;
        public string Number { get { return _number; } set { ReportPropertyChanging("Number"); _number = value; ReportPropertyChanged("Number"); } }
        /// <summary>
        /// OpenCashDrawer and the Print flags below are plain booleans with no metadata, defaulting
        /// to false.
        /// </summary>
        private bool _openCashDrawer;
        public bool OpenCashDrawer { get { return _openCashDrawer; } set { ReportPropertyChanging("OpenCashDrawer"); _openCashDrawer = value; ReportPropertyChanged("OpenCashDrawer"); } }
        private int? _paymentTerminalBaudRate;
        public int? PaymentTerminalBaudRate { get { return _paymentTerminalBaudRate; } set { ReportPropertyChanging("PaymentTerminalBaudRate"); _paymentTerminalBaudRate = value; ReportPropertyChanged("PaymentTerminalBaudRate"); } }
        private int? _paymentTerminalDataBits;
        public int? PaymentTerminalDataBits { get { return _paymentTerminalDataBits; } set { ReportPropertyChanging("PaymentTerminalDataBits"); _paymentTerminalDataBits = value; ReportPropertyChanged("PaymentTerminalDataBits"); } }
        private string _paymentTerminalPort;
        public string PaymentTerminalPort { get { return _paymentTerminalPort; } set { ReportPropertyChanging("PaymentTerminalPort"); _paymentTerminalPort = value; ReportPropertyChanged("PaymentTerminalPort"); } }
        /// <summary>
        /// paymentTypes starts with a lowercase letter, and its notification strings use that same
        /// spelling; a binding or lookup by a capitalised name would not match.
        /// </summary>
        private int _paymentTypes;
        public int paymentTypes { get { return _paymentTypes; } set { ReportPropertyChanging("paymentTypes"); _paymentTypes = value; ReportPropertyChanged("paymentTypes"); } }
        /// <summary>
        /// POSForClose_FK is a nullable key with no object reference alongside it in this class.
        /// </summary>
        private int? _posForClose_FK;
        public int? POSForClose_FK { get { return _posForClose_FK; } set { ReportPropertyChanging("POSForClose_FK"); _posForClose_FK = value; ReportPropertyChanged("POSForClose_FK"); } }
        private string _preBillText;
        public string PreBillText { get { return _preBillText; } set { ReportPropertyChanging("PreBillText"); _preBillText = value; ReportPropertyChanged("PreBillText"); } }
        private int _priceLevel;
        public int PriceLevel { get { return _priceLevel; } set { ReportPropertyChanging("PriceLevel"); _priceLevel = value; ReportPropertyChanged("PriceLevel"); } }
        private bool _printBillConfirmation;
        public bool PrintBillConfirmation { get { return _printBillConfirmation; } set { ReportPropertyChanging("PrintBillConfirmation"); _printBillConfirmation = value; ReportPropertyChanged("PrintBillConfirmation"); } }
        private bool _printCanceledItems;
        public bool PrintCanceledItems { get { return _printCanceledItems; } set { ReportPropertyChanging("PrintCanceledItems"); _printCanceledItems = value; ReportPropertyChanged("PrintCanceledItems"); } }
        private bool _printCustomerOrder;
        public bool PrintCustomerOrder { get { return _printCustomerOrder; } set { ReportPropertyChanging("PrintCustomerOrder"); _printCustomerOrder = value; ReportPropertyChanged("PrintCustomerOrder"); } }
        private bool _printInTextMode;
        public bool PrintInTextMode { get { return _printInTextMode; } set { ReportPropertyChanging("PrintInTextMode"); _printInTextMode = value; ReportPropertyChanged("PrintInTextMode"); } }
        private bool _printOrderInClassicMode;
        public bool PrintOrderInClassicMode { get { return _printOrderInClassicMode; } set { ReportPropertyChanging("PrintOrderInClassicMode"); _printOrderInClassicMode = value; ReportPropertyChanged("PrintOrderInClassicMode"); } }
        private bool _printPLU;
        public bool PrintPLU { get { return _printPLU; } set { ReportPropertyChanging("PrintPLU"); _printPLU = value; ReportPropertyChanged("PrintPLU"); } }
        /// <summary>
        /// ProductSource_FK and ProductSourceStock form a key-and-reference pair under different
        /// names. The setters are independent, so assigning ProductSourceStock leaves
        /// ProductSource_FK unchanged.
        /// </summary>
        private int? _productSource_FK;
        public int? ProductSource_FK { get { return _productSource_FK; } set { ReportPropertyChanging("ProductSource_FK"); _productSource_FK = value; ReportPropertyChanged("ProductSource_FK"); } }
        private Stock _productSourceStock;
        public Stock ProductSourceStock { get { return _productSourceStock; } set { ReportPropertyChanging("ProductSourceStock"); _productSourceStock = value; ReportPropertyChanged("ProductSourceStock"); } }
        /// <summary>
        /// The scale group differs from the others: ScaleBaudRate is a decimal, and ScaleParity,
        /// ScaleStopbits and ScaleType are non-nullable ints, so unset values read as 0 rather than
        /// null, while ScaleDataBits stays nullable.
        /// </summary>
        private decimal _scaleBaudRate;
        public decimal ScaleBaudRate { get { return _scaleBaudRate; } set { ReportPropertyChanging("ScaleBaudRate"); _scaleBaudRate = value; ReportPropertyChanged("ScaleBaudRate"); } }
        private int? _scaleDataBits;
        public int? ScaleDataBits { get { return _scaleDataBits; } set { ReportPropertyChanging("ScaleDataBits"); _scaleDataBits = value; ReportPropertyChanged("ScaleDataBits"); } }
        private int _scaleParity;
        public int ScaleParity { get { return _scaleParity; } set { ReportPropertyChanging("ScaleParity"); _scaleParity = value; ReportPropertyChanged("ScaleParity"); } }
        private string _scalePort;
        public string ScalePort { get { return _scalePort; } set { ReportPropertyChanging("ScalePort"); _scalePort = value; ReportPropertyChanged("ScalePort"); } }
        private int _scaleStopbits;
        public int ScaleStopbits { get { return _scaleStopbits; } set { ReportPropertyChanging("ScaleStopbits"); _scaleStopbits = value; ReportPropertyChanged("ScaleStopbits"); } }
        private int _scaleType;
        public int ScaleType { get { return _scaleType; } set { ReportPropertyChanging("ScaleType"); _scaleType = value; ReportPropertyChanged("ScaleType"); } }
        /// <summary>
        /// The scanner group carries only port, baud rate and data bits.
        /// </summary>
        private int? _scannerBaudRate;
        public int? ScannerBaudRate { get { return _scannerBaudRate; } set { ReportPropertyChanging("ScannerBaudRate"); _scannerBaudRate = value; ReportPropertyChanged("ScannerBaudRate"); } }
        private int? _scannerDataBits;
        public int? ScannerDataBits { get { return _scannerDataBits; } set { ReportPropertyChanging("ScannerDataBits"); _scannerDataBits = value; ReportPropertyChanged("ScannerDataBits"); } }
        private string _scannerPort;
        public string ScannerPort { get { return _scannerPort; } set { ReportPropertyChanging("ScannerPort"); _scannerPort = value; ReportPropertyChanged("ScannerPort"); } }
        /// <summary>
        /// SetTableNameByUser, ShowImages and the take-out flags are stored booleans without
        /// validation.
        /// </summary>
        private bool _setTableNameByUser;
        public bool SetTableNameByUser { get { return _setTableNameByUser; } set { ReportPropertyChanging("SetTableNameByUser"); _setTableNameByUser = value; ReportPropertyChanged("SetTableNameByUser"); } }
        private bool _showImages;
        public bool ShowImages { get { return _showImages; } set { ReportPropertyChanging("ShowImages"); _showImages = value; ReportPropertyChanged("ShowImages"); } }
        private int _sortBy;
        public int SortBy { get { return _sortBy; } set { ReportPropertyChanging("SortBy"); _sortBy = value; ReportPropertyChanged("SortBy"); } }
        /// <summary>
        /// StockItemSource and StockItemSource_FK are an independent reference-and-key pair; set
        /// both when one changes.
        /// </summary>
        private Stock _stockItemSource;
        public Stock StockItemSource { get { return _stockItemSource; } set { ReportPropertyChanging("StockItemSource"); _stockItemSource = value; ReportPropertyChanged("StockItemSource"); } }
        private int? _stockItemSource_FK;
        public int? StockItemSource_FK { get { return _stockItemSource_FK; } set { ReportPropertyChanging("StockItemSource_FK"); _stockItemSource_FK = value; ReportPropertyChanged("StockItemSource_FK"); } }
        private bool _takeOutAuto;
        public bool TakeOutAuto { get { return _takeOutAuto; } set { ReportPropertyChanging("TakeOutAuto"); _takeOutAuto = value; ReportPropertyChanged("TakeOutAuto"); } }
        private bool _takeOutFunction;
        public bool TakeOutFunction { get { return _takeOutFunction; } set { ReportPropertyChanging("TakeOutFunction"); _takeOutFunction = value; ReportPropertyChanged("TakeOutFunction"); } }
        /// <summary>
        /// The Use flags are stored values only; turning one off keeps the related port and speed
        /// settings in place.
        /// </summary>
        private bool _useCardReader;
        public bool UseCardReader { get { return _useCardReader; } set { ReportPropertyChanging("UseCardReader"); _useCardReader = value; ReportPropertyChanged("UseCardReader"); } }
        private bool _useCustomerDisplay;
        public bool UseCustomerDisplay { get { return _useCustomerDisplay; } set { ReportPropertyChanging("UseCustomerDisplay"); _useCustomerDisplay = value; ReportPropertyChanged("UseCustomerDisplay"); } }
        private bool _useExtendedDisplay;
        public bool UseExtendedDisplay { get { return _useExtendedDisplay; } set { ReportPropertyChanging("UseExtendedDisplay"); _useExtendedDisplay = value; ReportPropertyChanged("UseExtendedDisplay"); } }
        private bool _usePaymentTerminal;
        public bool UsePaymentTerminal { get { return _usePaymentTerminal; } set { ReportPropertyChanging("UsePaymentTerminal"); _usePaymentTerminal = value; ReportPropertyChanged("UsePaymentTerminal"); } }
        private bool _useScale;
        public bool UseScale { get { return _useScale; } set { ReportPropertyChanging("UseScale"); _useScale = value; ReportPropertyChanged("UseScale"); } }
        private bool _useSerialScanner;
        public bool UseSerialScanner { get { return _useSerialScanner; } set { ReportPropertyChanging("UseSerialScanner"); _useSerialScanner = value; ReportPropertyChanged("UseSerialScanner"); } }
        private bool _useVirtualKeyboard;
        public bool UseVirtualKeyboard { get { return _useVirtualKeyboard; } set { ReportPropertyChanging("UseVirtualKeyboard"); _useVirtualKeyboard = value; ReportPropertyChanged("UseVirtualKeyboard"); } }

        /// <summary>
        /// Buddy class matched to POSConfig by property name through MetadataType; its properties
        /// are typed object because only their names and attributes matter. Validators that honour
        /// MetadataType apply these rules, and a property missing here, or renamed on only one
        /// side, is silently left unchecked.
        /// </summary>
        public class POSConfigMetadata
        {
            /// <summary>
            /// StringLength messages fill {0} with the display name and {1} with the maximum, so a
            /// 1001-character Advertisement fails with a message giving its display name and 1000.
            /// </summary>
            [StringLength(1000, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Reklamní text")]
            public object Advertisement { get; set; }
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Písmo účtenky")]
            public object BillFont { get; set; }
            /// <summary>
            /// The double-based Range converts the decimal to double before comparing, so 0.1 and
            /// 10 pass, while 0.05 and 10.5 fail.
            /// </summary>
            [Range(0.1d, 10d, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Poměr velikosti písma")]
            public object BillFontSizeRatio { get; set; }
            /// <summary>
            /// Range messages fill {0} with the display name and {1} and {2} with the bounds; a
            /// margin of 101 fails, quoting 0 and 100.
            /// </summary>
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Levý okraj")]
            public object BillMarginLeft { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Pravý okraj")]
            public object BillMarginRight { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Šířka sloupce ceny")]
            public object BillPriceColumnSize { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Šířka sloupce textu")]
            public object BillTextColumnSize { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Šířka sloupce DPH")]
            public object BillVatColumnSize { get; set; }
            /// <summary>
            /// Range treats null as valid, so leaving this nullable setting empty passes, while 150
            /// fails.
            /// </summary>
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Délka kódu karty")]
            public object CardReaderCodeLength { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Minimální délka kódu karty")]
            public object CardReaderCodeMinLength { get; set; }
            /// <summary>
            /// StringLength also accepts null, so an empty slot passes, while an 11-character
            /// prefix fails.
            /// </summary>
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Prefix karty")]
            public object CardReaderPrefix { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Prefix karty 2")]
            public object CardReaderPrefix2 { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Prefix karty 3")]
            public object CardReaderPrefix3 { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Začátek kódu karty")]
            public object CardReaderStartIndex { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Suffix karty")]
            public object CardReaderSuffix { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Suffix karty 2")]
            public object CardReaderSuffix2 { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Suffix karty 3")]
            public object CardReaderSuffix3 { get; set; }
            /// <summary>
            /// Bounds are inclusive: 0 and 10 copies pass, 11 fails.
            /// </summary>
            [Range(0, 10, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Počet kopií účtenky")]
            public object CountOfBillCopy { get; set; }
            /// <summary>
            /// The upper bound int.MaxValue makes this a non-negative check: -1 fails, and any
            /// positive int passes.
            /// </summary>
            [Range(0, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Označení provozovny EET")]
            public object EETPlaceID { get; set; }
            /// <summary>
            /// Display name only; no range or required rule applies.
            /// </summary>
            [DisplayName("Konec dne")]
            public object EndOfDay { get; set; }
            /// <summary>
            /// Required is listed together with StringLength, so an empty Name fails the first rule
            /// and a 101-character one the second; the required message fills {0} with the display
            /// name.
            /// </summary>
            [Required(ErrorMessage = "Položka {0} je povinná.")]
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Název")]
            public object Name { get; set; }
            /// <summary>
            /// Number is required and at most 20 characters; 21 characters fail.
            /// </summary>
            [Required(ErrorMessage = "Položka {0} je povinná.")]
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo")]
            public object Number { get; set; }
            /// <summary>
            /// Only a display name; SortBy values are not restricted by validation.
            /// </summary>
            [DisplayName("Řazení")]
            public object SortBy { get; set; }
        }
    }
}
